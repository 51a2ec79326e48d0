/*
 * Serves the guest appointment-booking page only when the raw URL contains "shorturl" and bookings
 * for new registrations are allowed. Every other request goes to the logon page, except a shorturl
 * index, which goes to MyAppointments.
 */
using System.Web.Mvc;
using BookingGateway.Utilities;

namespace BookingGateway.Controllers
{
    [ConfiguredCorrectly]
    public class BookNowController : BaseController
    {
        public BookNowController()
        {
        }

        public ActionResult Index()
        {
            if (Request.RawUrl.ToLower().Contains("shorturl"))
            {
                return RedirectToAction("Index", "MyAppointments");
            }
            return RedirectToAction("LogOn", "Account");
        }

        public ActionResult New()
        {           
            if (Request.RawUrl.ToLower().Contains("shorturl"))
            {
                if ((GlobalConfig.AllowBookingsForNewRegistrations))
                {
                    return View();
                }
                else
                {
                    return RedirectToAction("LogOn", "Account");
                }
            }
            return RedirectToAction("LogOn", "Account");
        }
    }
}
