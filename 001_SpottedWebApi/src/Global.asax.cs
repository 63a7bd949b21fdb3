/*
 * Register maps api/{controller}/{id} with an optional id and installs a resolver over a new
 * kernel built from this assembly. Application_Start runs it, and tests call it on their own
 * configuration.
 */
using System.Reflection;
using System.Web;
using System.Web.Http;
using Ninject;
using Spotted.WebApi.Core;

namespace Spotted.WebApi
{
  public class WebApiApplication : HttpApplication
  {
    protected void Application_Start()
    {
      GlobalConfiguration.Configure(Register);
    }

    public static void Register(HttpConfiguration config)
    {
      config.Routes.MapHttpRoute("DefaultApi", "api/{controller}/{id}", new { id = RouteParameter.Optional });
      config.DependencyResolver = new NinjectDependencyResolver(new StandardKernel(new WebApiNinjectModule(Assembly.GetExecutingAssembly())));
    }
  }
}
