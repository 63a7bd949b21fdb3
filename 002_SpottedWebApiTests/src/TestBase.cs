/*
 * Builds a new Ninject kernel on each call from the Web API module, given SpotController's
 * assembly, plus the empty test module.
 */
using System.Reflection;
using Ninject;
using Spotted.WebApi.Core;

namespace Spotted.WebApi.Tests
{
    public class TestBase
    {
        protected IKernel GetKernel()
        {
            return new StandardKernel(new WebApiNinjectModule(Assembly.GetAssembly(typeof(Spotted.WebApi.Controllers.SpotController))),
                                         new MoqNinjectModule());
        }
    }
}
