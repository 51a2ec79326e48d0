/*
 * Sends an authenticated user in the Client role to the mobile home page, and everyone else to the
 * mobile log-on page.
 */
using BookingGateway.Models;
using System.Web.Mvc;

namespace BookingGateway.Areas.Mobile.Controllers
{
    public class MobileController : BaseController
    {
        public MobileController()
        {
        }

        // GET: Mobile
        public ActionResult Index()
        {
            if (Request.IsAuthenticated && User.IsInRole("Client"))
            {
                // Both conditions are required, so a signed-in user without the Client role goes
                // to LogOn.
                return RedirectToAction("Index", "Home", new { area = "Mobile" });
            }
            return RedirectToAction("LogOn", "Account", new { area = "Mobile" });
        }
    }
}
