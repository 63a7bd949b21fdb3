/*
 * Keeps Ninject activation results in a locked list, so a binding resolved again within the same
 * scope returns the earlier instance. Each entry pairs a binding, a weak reference to its scope,
 * and the instance, so the cache does not keep scopes alive. Every removal path goes through
 * Forget, which also refreshes Count.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Caching;
using Ninject;
using Ninject.Activation;
using Ninject.Activation.Caching;
using Ninject.Planning.Bindings;

namespace Spotted.WebApi.Core
{
  public class DefaultSpottedCache : ICache
  {
    private readonly List<Entry> _entries = new List<Entry>();

    public void Dispose()
    {
      Clear();
    }
    public INinjectSettings Settings
    {
      get;
      set;
    }

    #region IPruneable Members

    public void Prune()
    {
      // Drops entries whose scope object has already been garbage collected.
      Forget(e => !e.Scope.IsAlive);
    }

    #endregion

    #region ICache Members

    public void Remember(IContext context, InstanceReference reference)
    {
      lock (_entries)
      {
        _entries.Add(new Entry { Binding = context.Binding, Scope = new WeakReference(context.GetScope()), Instance = reference.Instance });
        // Count is updated inside the lock so it stays in step with the list.
        Count = _entries.Count;
      }
    }

    public object TryGet(IContext context)
    {
      var scope = context.GetScope();
      lock (_entries)
      {
        // A null scope never matches, so unscoped requests always miss; if one binding and scope
        // were remembered twice, the earliest entry wins.
        var entry = _entries.FirstOrDefault(e => e.Binding == context.Binding && scope != null && e.Scope.Target == scope);
        return entry == null ? null : entry.Instance;
      }
    }

    public bool Release(object instance)
    {
      return Forget(e => e.Instance == instance) > 0;
    }

    public void Clear(object scope)
    {
      Forget(e => e.Scope.Target == scope);
    }

    public void Clear()
    {
      Forget(e => true);
    }

    /// <summary>
    /// The number of entries held.
    /// </summary>
    public int Count
    {
      get;
      private set;
    }

    #endregion

    private int Forget(Predicate<Entry> match)
    {
      lock (_entries)
      {
        var count = _entries.RemoveAll(match);
        Count = _entries.Count;
        return count;
      }
    }

    private class Entry
    {
      public IBinding Binding { get; set; }
      public WeakReference Scope { get; set; }
      public object Instance { get; set; }
    }
  }
}
