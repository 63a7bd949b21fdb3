/*
 * Checks that the test kernel resolves an IHttpController bound under the name "User".
 */
using System.Web.Http.Controllers;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using Ninject;

namespace Spotted.WebApi.Tests.ControllerTests
{
    [TestClass]
    public class UserTests : TestBase
    {
        [TestMethod]
        public void can_extract_user_controller_from_kernel()
        {
            // GetKernel builds a fresh kernel, so no bindings carry over from other tests.
            var result = GetKernel().Get<IHttpController>("User");
            Assert.AreNotEqual(null, result);
        }
    }
}
