/*
 * Checks that the Web API dependency resolver, wrapping a test kernel, returns an instance of
 * exactly the controller type requested.
 */
using System.Web.Http.Dependencies;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using Spotted.WebApi.Controllers;
using Spotted.WebApi.Core;

namespace Spotted.WebApi.Tests
{
    [TestClass]
    public class NinjectDependencyResolverTests : TestBase
    {
        private IDependencyResolver _dependencyResolver;
        
        /// <summary>
        /// Runs before each test, so every test gets a resolver over a new kernel.
        /// </summary>
        [TestInitialize]
        public void Init()
        {
            _dependencyResolver = new NinjectDependencyResolver(GetKernel());
        }

        [TestMethod]
        public void test_that_controller_name_type_returns_proper_controller()
        {
            var result = _dependencyResolver.GetService(typeof(SpotController));
            Assert.AreNotEqual(null, result);
            // Confirms the concrete type, not merely a non-null service.
            Assert.AreEqual(typeof(SpotController), result.GetType());
        }
    }
}
