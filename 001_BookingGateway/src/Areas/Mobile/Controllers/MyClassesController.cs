/*
 * Forwards the mobile area's classes index to the combined appointments-and-classes controller.
 * The class-level filter attributes run before the redirect.
 */
using System.Web.Mvc;
using BookingGateway.Utilities;

namespace BookingGateway.Areas.Mobile.Controllers
{
    [ConfiguredCorrectly]
    [MyAuthorize(Roles = "Client")]
    [ClientExists]
    [NoCache]
    public class MyClassesController : BaseController
    {
        public MyClassesController()
        {
        }

        public ActionResult Index()
        {
            return RedirectToAction("Index", "MyAppointmentsAndClasses");
        }

    }
}
