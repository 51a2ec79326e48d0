/*
 * Redirects its index to Home's Index, which picks the landing page, after the class filters have
 * run.
 */
using System.Web.Mvc;
using BookingGateway.Utilities;

namespace BookingGateway.Controllers
{
    [MyAuthorize(Roles = "Client")]
    [ClientExists]
    [ConfiguredCorrectly]
    [NoCache]
    public class MyClassesController : BaseController
    {
        public ActionResult Index()
        {
            return RedirectToAction("Index", "Home");
        }
    }
}
