/*
 * Carries the email address a client sends to create a user.
 */
namespace Spotted.WebApi.Models
{
  public class CreateUserViewModel
  {
    public string EmailAddress { get; set; }
  }
}
