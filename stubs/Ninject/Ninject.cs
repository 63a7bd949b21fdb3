// Stand-in for the Ninject container, which no registry here serves: only the members that the
// project calls.
using System;
using System.Collections.Generic;
using System.Linq;
using Ninject.Activation;
using Ninject.Activation.Caching;
using Ninject.Modules;
using Ninject.Planning.Bindings;

namespace Ninject
{
  public interface INinjectSettings
  {
  }

  public interface IKernel
  {
    ComponentContainer Components { get; }
    T Get<T>(string name);
    object TryGet(Type service);
    IEnumerable<object> GetAll(Type service);
  }

  public class ComponentContainer : List<object>
  {
    public void RemoveAll<T>()
    {
      RemoveAll(c => c is T);
    }

    public void Add<TComponent, TImplementation>() where TImplementation : TComponent, new()
    {
      Add(new TImplementation());
    }
  }

  public class StandardKernel : IKernel
  {
    private readonly List<Binding> _bindings = new List<Binding>();

    public StandardKernel(params NinjectModule[] modules)
    {
      // Starts with no components, unlike Ninject's StandardKernel, which adds its own cache among
      // others. Here instances are reused only after a module adds an ICache.
      Components = new ComponentContainer();
      foreach (var module in modules)
      {
        module.Kernel = this;
        module.Load();
        _bindings.AddRange(module.Bindings);
      }
    }

    public ComponentContainer Components { get; private set; }

    public T Get<T>(string name)
    {
      // When nothing matches, First throws InvalidOperationException, where Ninject throws an
      // ActivationException.
      return (T)Resolve(_bindings.First(b => b.Service == typeof(T) && b.Name == name));
    }

    public object TryGet(Type service)
    {
      var binding = _bindings.FirstOrDefault(b => b.Service == service);
      if (binding == null && !service.IsAbstract)
      {
        binding = new Binding { Implementation = service };
      }
      return binding == null ? null : Resolve(binding);
    }

    public IEnumerable<object> GetAll(Type service)
    {
      return _bindings.Where(b => b.Service == service).Select(Resolve).ToList();
    }

    private object Resolve(Binding binding)
    {
      var context = new Context { Binding = binding, Scope = binding.Scope };
      var cache = Components.OfType<ICache>().FirstOrDefault();
      var instance = cache == null ? null : cache.TryGet(context);
      if (instance == null)
      {
        var constructor = binding.Implementation.GetConstructors().OrderByDescending(c => c.GetParameters().Length).First();
        // Parameters that cannot be resolved get null here, where Ninject throws an
        // ActivationException. The constructor is picked only by parameter count.
        instance = constructor.Invoke(constructor.GetParameters().Select(p => TryGet(p.ParameterType)).ToArray());
        if (cache != null && binding.Scope != null)
        {
          cache.Remember(context, new InstanceReference { Instance = instance });
        }
      }
      return instance;
    }
  }
}

namespace Ninject.Modules
{
  public abstract class NinjectModule
  {
    internal readonly List<Binding> Bindings = new List<Binding>();

    public IKernel Kernel { get; internal set; }

    public abstract void Load();

    protected Binding Bind<T>()
    {
      var binding = new Binding { Service = typeof(T) };
      Bindings.Add(binding);
      return binding;
    }
  }
}

namespace Ninject.Planning.Bindings
{
  public interface IBinding
  {
  }

  public class Binding : IBinding
  {
    public Type Service { get; set; }
    public Type Implementation { get; set; }
    public string Name { get; set; }
    public object Scope { get; set; }

    public Binding To(Type implementation)
    {
      Implementation = implementation;
      return this;
    }

    public Binding To<T>()
    {
      return To(typeof(T));
    }

    public Binding Named(string name)
    {
      Name = name;
      return this;
    }

    public Binding InSingletonScope()
    {
      Scope = new object();
      return this;
    }
  }
}

namespace Ninject.Activation
{
  public interface IContext
  {
    IBinding Binding { get; }
    object GetScope();
  }

  public class Context : IContext
  {
    public IBinding Binding { get; set; }
    public object Scope { get; set; }

    public object GetScope()
    {
      return Scope;
    }
  }

  public class InstanceReference
  {
    public object Instance { get; set; }
  }
}

namespace Ninject.Activation.Caching
{
  public interface ICache
  {
    void Remember(IContext context, InstanceReference reference);
    object TryGet(IContext context);
  }
}
