/*
 * Contract for creating a user from an email address, returning an int.
 */
namespace Spotted.Web.Data.Interfaces
{
  public interface IUserRepository
  {
    int Create(string emailAddress);
  }
}
