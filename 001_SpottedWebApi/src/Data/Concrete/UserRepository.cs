/*
 * Stores addresses in memory. Create returns the count after adding, so ids run 1, 2, 3, with
 * repeated addresses included.
 */
using System.Collections.Generic;
using Spotted.Web.Data.Interfaces;

namespace Spotted.Web.Data.Concrete
{
  public class UserRepository : IUserRepository
  {
    private readonly List<string> _emailAddresses = new List<string>();

    public int Create(string emailAddress)
    {
      // Add and Count run under one lock, so concurrent calls never get the same id.
      lock (_emailAddresses)
      {
        _emailAddresses.Add(emailAddress);
        return _emailAddresses.Count;
      }
    }
  }
}
