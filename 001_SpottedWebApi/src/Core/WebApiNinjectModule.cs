/*
 * Sets up the kernel when it loads this module. It swaps the kernel's cache for
 * DefaultSpottedCache and binds each controller type of the given assembly under its name minus
 * the Controller suffix. It also makes UserRepository one shared instance.
 */
using System.Linq;
using System.Reflection;
using System.Web.Http.Controllers;
using Ninject.Activation.Caching;
using Ninject.Modules;
using Spotted.Web.Data.Concrete;
using Spotted.Web.Data.Interfaces;
using Spotted.WebApi.Extensions;

namespace Spotted.WebApi.Core
{
  public class WebApiNinjectModule : NinjectModule
  {
    private readonly Assembly _assembly;

    public WebApiNinjectModule(Assembly assembly)
    {
      _assembly = assembly;
    }

    public override void Load()
    {
      Kernel.Components.RemoveAll<ICache>();
      Kernel.Components.Add<ICache, DefaultSpottedCache>();
      foreach (var type in _assembly.GetTypes().Where(t => typeof(IHttpController).IsAssignableFrom(t)))
      {
        var name = type.Name.AsControllerName();
        // Types whose names lack the suffix get no binding.
        if (name != null)
        {
          Bind<IHttpController>().To(type).Named(name);
        }
      }
      Bind<IUserRepository>().To<UserRepository>().InSingletonScope();
    }
  }
}
