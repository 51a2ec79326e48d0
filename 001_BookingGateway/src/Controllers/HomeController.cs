/*
 * Routes a signed-in client to a landing page chosen from the session's Config, and serves shared
 * pieces: the logo, fallback views, and the embedding flags stored in session.
 */
using System.Web;
using System.Web.Mvc;
using BookingGateway.Utilities;

namespace BookingGateway.Controllers
{
    public class HomeController : BaseController
    {
        [ClientExists]
        [MyAuthorize(Roles = "Client")]
        [ConfiguredCorrectly]
        public ActionResult Index()
        {
            // The first two checks lead to the same action, so DefaultToMyClasses counts only when
            // ShowMyClasses is also set.
            if (((Config)Session["Config"]).DefaultToMyClasses && ((Config)Session["Config"]).ShowMyClasses)
            {
                return RedirectToAction("Index", "MyAppointmentsAndClasses");
            }

            if (((Config)Session["Config"]).ShowMyAppointments)
            {
                return RedirectToAction("Index", "MyAppointmentsAndClasses");
            }

            // Reached only when neither check above matched.
            return RedirectToAction("New", "Class");
        }

        public ActionResult Logo()
        {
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

        /// <summary>
        /// Only writes into the session's Config, so its effect shows on later requests in the same
        /// session.
        /// </summary>
        [HttpPost]
        public void SetSessionIsEmbedded(bool isEmbedded)
        {
            ((Config)Session["Config"]).IsEmbedded = isEmbedded;
        }

        public ActionResult EmbedRedirect()
        {
            // The flag is set before the view renders, so it is already in session when the next
            // request from this session arrives.
            Session["EmbedRedirect"] = true;

            return View("~/Areas/Mobile/Views/Home/EmbedRedirect.cshtml");
        }
    }
}
