/*
 * Serves the class booking page, except that guest sessions go to the MyClasses index when the
 * global setting disallows guest booking.
 */
using System.Web.Mvc;
using BookingGateway.Utilities;

namespace BookingGateway.Controllers
{
    [ClientExists]
    [ConfiguredCorrectly]
    public class ClassController : BaseController
    {
        public ActionResult Index()
        {
            return RedirectToAction("New");
        }

        public ActionResult New()
        {
            // Both conditions must hold to redirect; a guest can book whenever GuestCanBook is
            // true.
            if (((Config)Session["Config"]).GuestClient && !GlobalConfig.GuestCanBook)
            {
                return RedirectToAction("Index", "MyClasses");
            }

            return View("ClassBooking");
        }
    }
}
