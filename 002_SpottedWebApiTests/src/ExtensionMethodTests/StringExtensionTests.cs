/*
 * Pins the behaviour of AsControllerName: it strips a trailing "Controller" suffix, matching that
 * suffix regardless of case, keeps the remaining text's case, and yields null when the suffix is
 * absent.
 */
using Microsoft.VisualStudio.TestTools.UnitTesting;
using Spotted.WebApi.Extensions;

namespace Spotted.WebApi.Tests.ExtensionMethodTests
{
    [TestClass]
    public class StringExtensionTests
    {
        [TestMethod]
        public void parsing_valid_controller_type_name_returns_unaltered_controller_name()
        {
            var result = "MyController".AsControllerName();
            Assert.AreEqual("My", result);
        }

        [TestMethod]
        public void parse_controller_type_name_without_altering_case()
        {
            // The lower-case suffix still counts, leaving "my" unchanged.
            var result = "mycontroller".AsControllerName();
            Assert.AreEqual("my", result);
        }

        [TestMethod]
        public void parsing_non_controller_type_name_returns_null_string()
        {
            var result = "mytype".AsControllerName();
            Assert.AreEqual(null, result);
        }
    }
}
