/*
 * Handles client sign-in and sign-out, plus several account pages that only render their views.
 * The logon GET releases appointment slots held for a guest before showing the form. The logon
 * POST checks the email and hashed password, fills the session Config with the client's details
 * and linked accounts, sets the auth cookies and chooses where to send the client. LogOff releases
 * the client's reservations before BaseController.LogOut wipes the session. Actions that cast
 * Session["Config"] expect it to already hold a Config object.
 */
using BookingGateway.Models;
using BookingGateway.Utilities;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.Security;

namespace BookingGateway.Controllers
{
    [ConfiguredCorrectly]
    public class AccountController : BaseController
    {
        public AccountController()
        {
        }

        public ActionResult Index()
        {
            return RedirectToAction("LogOn");
        }

        public ActionResult LogOn()
        {
            // Records in session that the logon page was reached. The flag is only set here and
            // never cleared.
            Session["LogonPage"] = true;
            // A user already signed in with the Client role skips the form entirely.
            if (HttpContext.User != null && HttpContext.User.IsInRole("Client"))
            {
                return RedirectToAction("Index", "MyAppointments");
            }
            // Prefills the form from the "email" cookie, which the POST writes when "remember me"
            // is ticked.
            if (ControllerContext.HttpContext.Request.Cookies.AllKeys.Contains("email"))
            {
                ViewData["email"] = ControllerContext.HttpContext.Request.Cookies["email"].Value;
            }
            if (GlobalConfig.AllowBookingsForNewRegistrations)
            {
                // A guest who comes back to log on gives up the slots reserved under the guest
                // flow. The list is then cleared, so the same slots are not released twice.
                if ((List<BGCurrentReservedApp>)Session["NewGuestReservedAppIDs"] != null)
                {
                    new ClinicUtility().RemoveReservedAppsPerGuest((List<BGCurrentReservedApp>)Session["NewGuestReservedAppIDs"]);
                    Session["NewGuestReservedAppIDs"] = null;
                }
                // Unlike the guest list, the guest's appointment list is left in session here, so
                // its reservations are released again on every visit while it stays set.
                if ((List<Appointment>)Session[Common.RESERVED_APP_INFO] != null)
                {
                    new ClinicUtility().RemoveReservedAppsByID(((List<Appointment>)Session[Common.RESERVED_APP_INFO]).Select(x => x.AppointmentID).ToArray());
                }
            }
            // AutoLogOut is set elsewhere and reset to false at the start of the POST, so the
            // inactivity message appears only on the first form shown after the timeout.
            if (((Config)Session["Config"]).AutoLogOut)
            {
                ViewData["noBranding"] = "true";
                ModelState.AddModelError(string.Empty, "You have been logged out of " + GlobalConfig.DisplayClinicName + " due to inactivity.");
                ModelState.AddModelError(string.Empty, "Please ensure that your details are correct and try again.");
            }
            // Tells search engines not to index the logon page or follow its links.
            Response.AddHeader("X-Robots-Tag", "noindex, nofollow");
            return View();
        }

        [HttpPost]
        public ActionResult LogOn(LogOnModel model, string returnUrl)
        {
            ((Config)Session["Config"]).AutoLogOut = false;
            if (ModelState.IsValid)
            {
                var ClientUtils = new ClientUtility();
                // The password is hashed before it is compared. The returned code picks a case
                // below: 1 signs the client in, 0 is a wrong email or password, -1 and -2 are
                // cancelled accounts (both show the same message), and -3 is an unactivated
                // account. Any other code adds no error and simply shows the form again.
                int response = ClientUtils.ValidateClient(model.Email, ClientUtils.HashPassword(model.Password));
                switch (response)
                {
                    case 1:
                        // This repeats the guest release from the GET, because the client can post
                        // without reloading the form. The guest list is cleared even when
                        // new-registration bookings are off. The appointment list is released but
                        // stays in session.
                        if (GlobalConfig.AllowBookingsForNewRegistrations && (List<BGCurrentReservedApp>)Session["NewGuestReservedAppIDs"] != null)
                        {
                            new ClinicUtility().RemoveReservedAppsPerGuest((List<BGCurrentReservedApp>)Session["NewGuestReservedAppIDs"]);
                        }
                        Session["NewGuestReservedAppIDs"] = null;
                        if (GlobalConfig.AllowBookingsForNewRegistrations && (List<Appointment>)Session[Common.RESERVED_APP_INFO] != null)
                        {
                            new ClinicUtility().RemoveReservedAppsByID(((List<Appointment>)Session[Common.RESERVED_APP_INFO]).Select(x => x.AppointmentID).ToArray());
                        }
                        var client = ClientUtils.GetClientByEmail(model.Email);
                        // The auth cookie's name is the numeric ClientID. ContactMe relies on this
                        // when it turns User.Identity.Name back into an int.
                        FormsAuthentication.SetAuthCookie(client.ClientID.ToString(), model.RememberMe);
                        ((Config)Session["Config"]).ClientEmail = client.BGEmail;
                        ((Config)Session["Config"]).ClientName = client.Name + " " + client.Surname;
                        ((Config)Session["Config"]).LinkedAccounts = ClientUtils.GetLinkedAccounts(client.ClientID);
                        ((Config)Session["Config"]).ShowMyClasses = ((Config)Session["Config"]).LinkedAccounts.Any(x => x.IsMyClass);
                        ((Config)Session["Config"]).ShowMyAppointments = ((Config)Session["Config"]).LinkedAccounts.Any(x => x.IsMyAppt);
                        ((Config)Session["Config"]).DefaultToMyClasses = ((Config)Session["Config"]).ShowMyClasses && new ClinicUtility().CheckDefaultToMyClasses();
                        ((Config)Session["Config"]).GuestClient = client.PendingClient;
                        // LogOff, MyPreferences and AppointmentController read the client id from
                        // this session entry, not from the cookie.
                        Session["ClientID"] = client.ClientID;


                        // Writes an audit entry with the caller's IP and the email that was used.
                        new AuditUtility().LogUserLogin(new ClinicUtility().ClientIPAddress(Request), model.Email);


                        // Remember-me keeps the email cookie for a year and extends the .BGA
                        // cookie to a year. Without it, .BGA keeps whatever expiry it already had.
                        if (model.RememberMe)
                        {
                            Response.Cookies.Add(new HttpCookie("email", model.Email));
                            Response.Cookies["email"].Expires = DateTime.Now.AddYears(1);
                            Response.Cookies["email"].Secure = true;
                            // Mono's HttpCookie has no SameSite but writes Path as given, so SameSite=None rides on the path.
                            Response.Cookies["email"].Path = "/; SameSite=None";
                            Response.Cookies[".BGA"].Expires = DateTime.Now.AddYears(1);
                        }
                        // These two settings apply on every successful logon, whether or not
                        // remember-me is ticked.
                        Response.Cookies[".BGA"].Secure = true;
                        Response.Cookies[".BGA"].Path = "/; SameSite=None";
                        // Only a path on this site is accepted. "/" alone fails the length test.
                        // Paths starting with "//" or "/\" are rejected, because browsers read
                        // them as another host. For example, "/Appointment/New" is accepted, while
                        // "//host/x" falls through to the default choices.
                        if (Url.IsLocalUrl(returnUrl)
                            && returnUrl.Length > 1
                            && returnUrl.StartsWith("/")
                            && !returnUrl.StartsWith("//")
                            && !returnUrl.StartsWith("/\\"))
                        {
                            return Redirect(returnUrl);
                        }
                        else
                        {
                            // With no usable returnUrl, the page the client came from decides the
                            // target. The checks are case-sensitive substring matches on the
                            // referrer's path, tested in order: "newappointment", then "newclass",
                            // then the default.
                            if (Request.UrlReferrer != null && Request.UrlReferrer.LocalPath.Contains("newappointment"))
                            {
                                return RedirectToAction("New", "Appointment");
                            }
                            else if (Request.UrlReferrer != null && Request.UrlReferrer.LocalPath.Contains("newclass"))
                            {
                                return RedirectToAction("New", "BookClassNow");
                            }
                            else
                            {
                                return RedirectToAction("Index", "MyAppointments");
                            }
                        }
                    case 0:
                        ModelState.AddModelError(string.Empty, "The email address and password provided were incorrect.");
                        break;
                    case -1:
                        ModelState.AddModelError(string.Empty, "The account has been cancelled as a security precaution. Please call " + GlobalConfig.DisplayBusinessDesc + " on " + GlobalConfig.DisplayClinicPhone + " to reinstate your account.");
                        break;
                    case -2:
                        ModelState.AddModelError(string.Empty, "The account has been cancelled as a security precaution. Please call " + GlobalConfig.DisplayBusinessDesc + " on " + GlobalConfig.DisplayClinicPhone + " to reinstate your account.");
                        break;
                    case -3:
                        ModelState.AddModelError(string.Empty, "The account has not been activated. Please click the link sent in the account activation email.");
                        break;
                }
            }
            else
            {
                ModelState.AddModelError(string.Empty, "The email address and password provided were incorrect.");
            }
            // Every failed or invalid post ends here, shows the form again without branding and
            // prefills the remembered email.
            ViewData["noBranding"] = "true";
            if (ControllerContext.HttpContext.Request.Cookies.AllKeys.Contains("email"))
            {
                ViewData["email"] = ControllerContext.HttpContext.Request.Cookies["email"].Value;
            }
            return View(model);
        }

        public ActionResult LogOff()
        {
            if (User.IsInRole("Client"))
            { 
                // The reservation release has to run before LogOut, because LogOut clears Session
                // and Session["ClientID"] would then read as 0.
                new ClinicUtility().RemoveReservedAppsPerClient(Convert.ToInt32(Session["ClientID"]));
            }
            LogOut();
            return RedirectToAction("LogOn", "Account");
        }

        public ActionResult Register()
        {
            return View();
        }

        [HttpPost]
        public JsonResult EmailAvailable(string Email)
        {
            // Returns the availability result from ClientUtility as JSON, for a POST that names an
            // email.
            return Json(new ClientUtility().EmailAvailable(Email));
        }

        public ActionResult ConfirmEmail()
        {
            return View();
        }

        public ActionResult ForgotPassword()
        {
            return View();
        }

        public ActionResult ResetPassword()
        {
            return View();
        }

        public ActionResult Activate()
        {
            return View();
        }

        [MyAuthorize(Roles = "Client")]
        [ClientExists]
        public ActionResult ContactMe()
        {
            // Builds the contact form model from the client id held in the auth cookie's name.
            return PartialView("_PartialContactMe", new ContactMe(Convert.ToInt32(User.Identity.Name)));
        }

        [ClientExists]
        [MyAuthorize(Roles = "Client")]
        [HttpPost]
        public JsonResult ContactMe(ContactMe Model)
        {
            // Sends the request with the client id, caller IP, the phone and times from the form,
            // the email from the session Config and the chosen booking location.
            return Json(new ClinicUtility().SendContactRequest(Convert.ToInt32(User.Identity.Name), new ClinicUtility().ClientIPAddress(Request), Model.ContactPhone, Model.ContactDatesTimes, ((Config)Session["Config"]).ClientEmail, Model.ContactBookingLocation));
        }

        [MyAuthorize(Roles = "Client")]
        public ActionResult MyPreferences()
        {
            // Opening preferences gives up any slots the client still has reserved.
            new ClinicUtility().RemoveReservedAppsPerClient(Convert.ToInt32(Session["ClientID"]));
            return View();
        }

        public ActionResult ChangePassword()
        {
            return View();
        }

        [MyAuthorize(Roles = "Client")]
        [ClientExists]
        public ActionResult LinkedClient()
        {
            return View();
        }

        [MyAuthorize(Roles = "Client")]
        [ClientExists]
        public ActionResult MyLinkedClients()
        {
            return View();
        }

        [HttpPost]
        public void RefeshPBG(string junk)
        {
            // Rebuilds session state through InitPBG from the current session and user. The junk
            // parameter is never read.
            new ClinicUtility().InitPBG(Session, User);
        }
    }
}
