/*
 * Lets Web API resolve controllers and services from a Ninject kernel. TryGet yields null for
 * unbound types, so Web API falls back to its defaults.
 */
using System;
using System.Collections.Generic;
using System.Web.Http.Dependencies;
using Ninject;

namespace Spotted.WebApi.Core
{
  public class NinjectDependencyResolver : IDependencyResolver
  {
    private readonly IKernel _kernel;

    public NinjectDependencyResolver(IKernel kernel)
    {
      _kernel = kernel;
    }

    public object GetService(Type serviceType)
    {
      return _kernel.TryGet(serviceType);
    }

    public IEnumerable<object> GetServices(Type serviceType)
    {
      return _kernel.GetAll(serviceType);
    }

    /// <summary>
    /// There is no child scope, so each request resolves from the shared kernel.
    /// </summary>
    public IDependencyScope BeginScope()
    {
      return this;
    }

    // Web API disposes the scope after every request; the kernel outlives it.
    public void Dispose()
    {
    }
  }
}
