/*
 * Handles POST api/user by passing the posted email address to the injected repository and
 * returning the int that Create gives back.
 */
using System.Web.Http;
using Spotted.Web.Data.Interfaces;
using Spotted.WebApi.Models;

namespace Spotted.WebApi.Controllers
{
  public class UserController : ApiController
  {
    private readonly IUserRepository _userRepository;

    public UserController(IUserRepository userRepository)
    {
      _userRepository = userRepository;
    }

    public int Post(CreateUserViewModel model)
    {
      return _userRepository.Create(model.EmailAddress);
    }
  }
}
