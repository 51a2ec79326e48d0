using System;
using System.Web.Mvc;
using System.Web.Security;
using BookingGateway.Areas.Admin.Models;
using BookingGateway.Utilities;

namespace BookingGateway.Areas.Admin.Controllers
{
    /// <summary>
    /// Admin sign-in against the Front Desk user accounts (ClientUtility.ValidateAdmin). A user
    /// name that is not a number gets the Admin role from BGRoles.
    /// </summary>
    public class AccessController : Controller
    {
        public ActionResult LogOn()
        {
            LockoutSeconds();
            return View();
        }

        /// <summary>
        /// Each failed attempt delays the next one by five seconds more than the last; the view
        /// counts Session["AdminLoginLockoutSeconds"] down with the Login button disabled, and a
        /// post sent before the delay has run out is turned away unchecked.
        /// </summary>
        [HttpPost]
        public ActionResult LogOn(AdminLogOnModel model, string returnUrl)
        {
            if (LockoutSeconds() > 0)
            {
                return View(model);
            }
            if (ModelState.IsValid)
            {
                LoginResult result = new ClientUtility().ValidateAdmin(model.Username, model.Password);
                if (result == LoginResult.Success)
                {
                    Session["AdminLoginFailures"] = null;
                    FormsAuthentication.SetAuthCookie(model.Username, false);
                    // Mono's HttpCookie has no SameSite but writes Path as given, so SameSite=None rides on the path.
                    Response.Cookies[FormsAuthentication.FormsCookieName].Secure = true;
                    Response.Cookies[FormsAuthentication.FormsCookieName].Path = "/; SameSite=None";
                    new AuditUtility().LogAdminLogin(new ClinicUtility().ClientIPAddress(Request), model.Username);
                    if (Url.IsLocalUrl(returnUrl))
                    {
                        return Redirect(returnUrl);
                    }
                    return RedirectToAction("Index", "Admin");
                }
                // A password that matches only in capitals is the old kind, to be changed in
                // Front Desk; every other outcome is shown as a failed attempt.
                model.Result = result == LoginResult.PasswordOld ? LoginResult.PasswordChangeRequired : LoginResult.Failed;
                int failures = ((int?)Session["AdminLoginFailures"] ?? 0) + 1;
                Session["AdminLoginFailures"] = failures;
                Session["AdminLoginLockedUntil"] = DateTime.Now.AddSeconds(5 * failures);
                LockoutSeconds();
            }
            return View(model);
        }

        public ActionResult LogOff()
        {
            FormsAuthentication.SignOut();
            Session.Abandon();
            return RedirectToAction("Index", "Home", new { area = "" });
        }

        /// <summary>
        /// Whole seconds left of the delay, also put where the view reads them.
        /// </summary>
        int LockoutSeconds()
        {
            DateTime lockedUntil = (DateTime?)Session["AdminLoginLockedUntil"] ?? DateTime.Now;
            int seconds = Math.Max(0, (int)Math.Ceiling((lockedUntil - DateTime.Now).TotalSeconds));
            Session["AdminLoginLockoutSeconds"] = seconds;
            return seconds;
        }
    }
}
