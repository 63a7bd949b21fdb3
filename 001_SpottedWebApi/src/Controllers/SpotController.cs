/*
 * Controller with no actions; the Ninject module still binds it as Spot.
 */
using System.Web.Http;

namespace Spotted.WebApi.Controllers
{
  public class SpotController : ApiController
  {
  }
}
