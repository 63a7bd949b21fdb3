using System;
using System.Web;
using System.Web.Caching;
using Ninject;
using Ninject.Activation;
using Ninject.Activation.Caching;

namespace Spotted.WebApi.Core
{
  /// <summary>
  /// Ninject cache for instances the container activates. ICache also requires IPruneable's Prune
  /// and IDisposable's Dispose.
  /// </summary>
  public class DefaultSpottedCache : ICache
  {
    public void Dispose()
    {
      throw new NotImplementedException();
    }
    public INinjectSettings Settings
    {
      get;
      set;
    }

    #region IPruneable Members

    public void Prune()
    {
      throw new NotImplementedException();
    }

    #endregion

    #region ICache Members

    public void Remember(IContext context, InstanceReference reference)
    {
      throw new NotImplementedException();
    }

    public object TryGet(IContext context)
    {
      throw new NotImplementedException();
    }

    public bool Release(object instance)
    {
      throw new NotImplementedException();
    }

    public void Clear(object scope)
    {
      throw new NotImplementedException();
    }

    public void Clear()
    {
      throw new NotImplementedException();
    }

    /// <summary>
    /// Only this class can set Count, and nothing here sets it, so it always reads 0.
    /// </summary>
    public int Count
    {
      get;
      private set;
    }

    #endregion
  }
}
