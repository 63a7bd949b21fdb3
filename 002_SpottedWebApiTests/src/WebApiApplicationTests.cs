/*
 * Runs the app in memory. The test builds a fresh configuration, and so a fresh kernel and
 * repository, then posts one address twice and expects ids 1 and 2.
 */
using System.Net.Http;
using System.Web.Http;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace Spotted.WebApi.Tests
{
    [TestClass]
    public class WebApiApplicationTests
    {
        [TestMethod]
        public void posted_users_get_ids_one_and_two()
        {
            var config = new HttpConfiguration();
            WebApiApplication.Register(config);
            var client = new HttpClient(new HttpServer(config));
            foreach (var expected in new[] { "1", "2" })
            {
                // The same address is sent both times, and the repository counts it again.
                var response = client.PostAsJsonAsync("http://localhost/api/user", new { EmailAddress = "a@b.c" }).Result;
                Assert.AreEqual(expected, response.Content.ReadAsStringAsync().Result);
            }
        }
    }
}
