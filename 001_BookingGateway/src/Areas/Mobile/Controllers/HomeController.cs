/*
 * Routes a mobile client from the landing action to a starting page, chosen from the Config object
 * held in Session["Config"], and serves small supporting pieces: contact and opening-hours
 * partials, the logo and error pages. It records embedding in two places. SetSessionIsEmbedded
 * writes the flag onto that session Config, while EmbedRedirect sets a separate
 * Session["IsEmbedded"] key.
 */
using BookingGateway.Models;
using BookingGateway.Utilities;
using System;
using System.Web;
using System.Web.Caching;
using System.Web.Mvc;

namespace BookingGateway.Areas.Mobile.Controllers
{
    public class HomeController : BaseController
    {
        public HomeController()
        {
        }

        // GET: Home
        [MyAuthorize(Roles = "Client")]
        [ClientExists]
        [ConfiguredCorrectly]
        public ActionResult Index()
        {
            // check what the default home page is
            if (((Config)Session["Config"]).DefaultToMyClasses && ((Config)Session["Config"]).ShowMyClasses)
            {
                // Both flags must be true to take this branch. If only DefaultToMyClasses is set,
                // control falls to the checks below.
                return RedirectToAction("Index", "MyAppointmentsAndClasses");
            }
            // if MyAppointments is enabled in the admin portal and not MyClasses, go to MyAppointments, otherwise go to the New appointment page
            else
            {
                // For example, with DefaultToMyClasses true, ShowMyClasses false and
                // ShowMyAppointments true, this still leads to the same MyAppointmentsAndClasses
                // index.
                if (((Config)Session["Config"]).ShowMyAppointments)
                {
                    return RedirectToAction("Index", "MyAppointmentsAndClasses");
                }
                else
                {
                    // Reached only when neither listing page qualifies.
                    return RedirectToAction("New", "Appointment");
                }
            }
        }

        public ActionResult ContactUs()
        {
            return PartialView("ContactUs", new ContactUs());
        }

        public ActionResult OpeningHours()
        {
            return PartialView("_OpeningHours", new ContactUs());
        }

        public ActionResult Logo()
        {
            // The logo bytes are always labelled image/png.
            return File(GlobalConfig.Logo, "image/png");
        }

        public ActionResult Unavailable()
        {
            return View();
        }

        public ActionResult Error()
        {
            return PartialView();
        }

        [HttpPost]
        public void SetSessionIsEmbedded(bool isEmbedded)
        {
            ((Config)Session["Config"]).IsEmbedded = isEmbedded;
        }

        public ActionResult EmbedRedirect()
        {
            Session["IsEmbedded"] = true;
            return View();
        }
    }
}
