/*
 * Redirects its index to Home's Index, which picks the landing page, after the class filters have
 * run.
 */
using System.Web.Mvc;
using BookingGateway.Utilities;

namespace BookingGateway.Controllers
{
    [ClientExists]
    [MyAuthorize(Roles = "Client")]
    [NoCache]
    [ConfiguredCorrectly]
    public class MyAppointmentsController : BaseController
    {
        public ActionResult Index()
        {
            return RedirectToAction("Index", "Home");
        }
    }
}
