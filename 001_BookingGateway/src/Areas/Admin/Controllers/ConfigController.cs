using System.Web.Mvc;
using BookingGateway.Areas.Admin.Models;
using BookingGateway.Utilities;

namespace BookingGateway.Areas.Admin.Controllers
{
    [MyAuthorize(Roles = "Admin")]
    public class ConfigController : Controller
    {
        public ActionResult Index()
        {
            return View();
        }

        public ActionResult SMTP()
        {
            return View(new ClinicUtility().GetEmailConfig());
        }

        /// <summary>
        /// The settings are kept only when a test e-mail has gone out through them to the test
        /// recipient; SendTestEmail answers null, or "Error###" and what went wrong.
        /// </summary>
        [HttpPost]
        public ActionResult SMTP(ConfigureEmail model)
        {
            string error = new EmailUtility().SendTestEmail(model);
            if (error == null)
            {
                new ClinicUtility().SetEmailConfig(model);
                ViewBag.Message = "The test email has been sent to " + model.TestRecipient + " and the settings have been saved.";
            }
            else
            {
                ModelState.AddModelError(string.Empty, error.Replace("Error###", string.Empty));
            }
            return View(model);
        }
    }
}
