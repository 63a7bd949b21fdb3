/*
 * Adds no bindings; the test kernel loads it alongside the Web API module.
 */
using Moq;
using Ninject.Modules;
using Spotted.Web.Data.Concrete;
using Spotted.Web.Data.Interfaces;

namespace Spotted.WebApi.Tests
{
    class MoqNinjectModule : NinjectModule
    {
        public override void Load()
        {
        }
    }
}
