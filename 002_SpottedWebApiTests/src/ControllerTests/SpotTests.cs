/*
 * Checks that the kernel from the shared test base resolves an IHttpController by name.
 */
using System.Web.Http.Controllers;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using Ninject;

namespace Spotted.WebApi.Tests.ControllerTests
{
    [TestClass]
    public class SpotTests : TestBase
    {
        [TestMethod]
        public void can_we_extract_a_spot_controller_from_the_module()
        {
            // Ninject throws rather than returning null when no binding carries this name.
            var spotController = GetKernel().Get<IHttpController>("Spot");
            Assert.AreNotEqual(null, spotController);
        }
    }
}
