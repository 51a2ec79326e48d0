/*
 * Handles client account pages in the mobile area: log on and off, registration, linked family
 * clients, password reset, account activation, e-mail and password changes, and contact requests.
 * Most page actions ask ClinicUtility.IsMobile, returning a full view when it is true and a
 * partial view otherwise, so one action serves both a standalone page and an embedded fragment.
 * Log on, password reset and activation set a forms authentication cookie named with the numeric
 * ClientID and fill the session Config object with the client's details and linked accounts. Later
 * actions parse User.Identity.Name back to that ID, while Session also carries ClientID, reserved
 * appointment lists and a registration guard key.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.Security;
using BookingGateway.Models;
using BookingGateway.Utilities;

namespace BookingGateway.Areas.Mobile.Controllers
{
    /// <summary>
    /// Controller for the account actions below; every action reads or writes the shared session
    /// entries "Config", "ClientID" and the reservation lists.
    /// </summary>
    [ConfiguredCorrectly]
    public class AccountController : BaseController
    {
        public AccountController()
            : base()
        { }

        //
        // GET: /Account/
        public ActionResult Index()
        {
            // The bare account URL has no page of its own and always sends the browser to the log
            // on form.
            return RedirectToAction("LogOn");
        }

        //
        // GET: /Account/LogOn
        public ActionResult LogOn()
        {
            // Flag read elsewhere in the session; it is set on every visit to the form, whether or
            // not the user goes on to log on.
            Session["checklast"] = true;

            // A user already in the Client role skips the form and goes straight to their
            // bookings.
            if (System.Web.HttpContext.Current.User != null && System.Web.HttpContext.Current.User.IsInRole("Client"))
            {
                return RedirectToAction("Index", "MyAppointmentsAndClasses");
            }

            // Pre-fills the e-mail field from the long-lived cookie written when "remember me" was
            // ticked on an earlier log on.
            if (ControllerContext.HttpContext.Request.Cookies.AllKeys.Contains("BG_Email"))
                ViewData["BG_Email"] = ControllerContext.HttpContext.Request.Cookies["BG_Email"].Value;

            // Appointments held for an unregistered guest are released when the guest comes back
            // to log on, so the slots are not held twice; the list is then dropped from the
            // session.
            if (GlobalConfig.AllowBookingsForNewRegistrations && Session["NewGuestReservedAppIDs"] != null)
            {
                new ClinicUtility().RemoveReservedAppsPerGuest((List<BGCurrentReservedApp>)Session["NewGuestReservedAppIDs"]);
                Session["NewGuestReservedAppIDs"] = null;
            }

            // Appointments held in RESERVED_APP_INFO are released by their IDs; unlike the guest
            // list above, this session entry is left in place here.
            if (GlobalConfig.AllowBookingsForNewRegistrations && Session[Common.RESERVED_APP_INFO] != null)
            {
                new ClinicUtility().RemoveReservedAppsByID(((List<Appointment>)Session[Common.RESERVED_APP_INFO]).Select(x => x.AppointmentID).ToArray());
            }

            // Full page for mobile browsers, fragment otherwise; the same pattern recurs in most
            // actions below.
            if (new ClinicUtility().IsMobile(Request, Session))
            {
                return View();
            }
            else
            {
                return PartialView();
            }
        }

        //
        // POST: /Account/LogOn

        [HttpPost]
        public ActionResult LogOn(LogOnModel model, string returnUrl)
        {
            ((Config)Session["Config"]).AutoLogOut = false;
            // ValidateClient compares the stored hash with the hash of the typed password and
            // returns a status code handled by the switch; a code with no case adds no error and
            // the form is shown again.
            if (ModelState.IsValid)
            {
                CLIENT _client;
                ClientUtility cu = new ClientUtility();
                int Validate = cu.ValidateClient(model.Email, cu.HashPassword(model.Password));

                switch (Validate)
                {
                    // Code 1: releases held guest appointments, signs in, fills the session Config
                    // and redirects.
                    case 1: //Client validated.                         
                        if (GlobalConfig.AllowBookingsForNewRegistrations && Session["NewGuestReservedAppIDs"] != null)
                        {
                            new ClinicUtility().RemoveReservedAppsPerGuest((List<BGCurrentReservedApp>)Session["NewGuestReservedAppIDs"]);
                        }
                        // Cleared even when the setting is off or the list is already null, so no
                        // guest reservation list survives a successful log on.
                        Session["NewGuestReservedAppIDs"] = null;

                        if (GlobalConfig.AllowBookingsForNewRegistrations && Session[Common.RESERVED_APP_INFO] != null)
                        {
                            new ClinicUtility().RemoveReservedAppsByID(((List<Appointment>)Session[Common.RESERVED_APP_INFO]).Select(x => x.AppointmentID).ToArray());
                        }

                        // The client record is read again by e-mail to get the ClientID and names
                        // needed for the cookie and session.
                        _client = cu.GetClientByEmail(model.Email);

                        // The ClientID, not the e-mail, becomes the identity name, which is why
                        // later actions call Convert.ToInt32(User.Identity.Name).
                        FormsAuthentication.SetAuthCookie(_client.ClientID.ToString(), model.RememberMe);

                        ((Config)Session["Config"]).ClientEmail = _client.BGEmail;
                        ((Config)Session["Config"]).ClientName = _client.Name + ' ' + _client.Surname;
                        ((Config)Session["Config"]).LinkedAccounts = cu.GetLinkedAccounts(_client.ClientID);
                        ((Config)Session["Config"]).ShowMyClasses = ((Config)Session["Config"]).LinkedAccounts.Any(x => x.ClassAccess);
                        ((Config)Session["Config"]).ShowMyAppointments = ((Config)Session["Config"]).LinkedAccounts.Any(x => x.AppointmentAccess);
                        ((Config)Session["Config"]).DefaultToMyClasses = ((Config)Session["Config"]).ShowMyClasses && new ClinicUtility().CheckDefaultToMyClasses();
                        ((Config)Session["Config"]).GuestClient = _client.PendingClient;

                        // Session copy of the ID used by the reservation release calls in LogOff,
                        // MyPreferences and MyLinkedClients.
                        Session["ClientID"] = _client.ClientID;

                        // Records the successful log on with the caller's IP address and the
                        // e-mail typed.
                        new AuditUtility().LogUserLogin(new ClinicUtility().ClientIPAddress(Request), model.Email);
                        
                        // With remember me, the e-mail cookie and the authentication cookie both
                        // last one year; without it, the authentication cookie keeps the expiry
                        // SetAuthCookie gave it.
                        if (model.RememberMe)
                        {
                            Response.Cookies.Add(new HttpCookie("BG_Email", model.Email));
                            Response.Cookies["BG_Email"].Expires = DateTime.Now.AddYears(1);
                            Response.Cookies["BG_Email"].Secure = true;
                            // Mono's HttpCookie has no SameSite but writes Path as given, so SameSite=None rides on the path.
                            Response.Cookies["BG_Email"].Path = "/; SameSite=None";
                            // Reads the cookie SetAuthCookie just added to the response, so this
                            // expiry overrides the default.
                            Response.Cookies[FormsAuthentication.FormsCookieName].Expires = DateTime.Now.AddYears(1);
                        }
                        // Secure and the path are set on the authentication cookie whether or not
                        // remember me was ticked.
                        Response.Cookies[FormsAuthentication.FormsCookieName].Secure = true;
                        Response.Cookies[FormsAuthentication.FormsCookieName].Path = "/; SameSite=None";

                        // Only a site-relative path is followed: "/Class/Index" is accepted, while
                        // "/", "//host/x" and "/\host" fail the length or prefix checks and fall
                        // through to the referrer choice below.
                        if (Url.IsLocalUrl(returnUrl) && returnUrl.Length > 1 && returnUrl.StartsWith("/")
                            && !returnUrl.StartsWith("//") && !returnUrl.StartsWith("/\\"))
                        {
                            return Redirect(returnUrl);
                        }
                        else
                        {
                            // Without a usable returnUrl the page the user came from picks the
                            // landing page; "ClassScheduler" is tested first because a path can
                            // match only one branch in this order.
                            if (Request.UrlReferrer != null && Request.UrlReferrer.LocalPath.Contains("ClassScheduler"))
                            {
                                // Came from the class scheduler, so the class list is shown next.
                                return RedirectToAction("Index", "Class");
                            }
                            else if (Request.UrlReferrer != null && Request.UrlReferrer.LocalPath.Contains("Classes"))
                            {
                                // Any other referrer path containing "Classes", for example
                                // "/MyClasses", leads to the client's own classes.
                                return RedirectToAction("Index", "MyClasses");
                            }
                            else
                            {
                                // Every other case, including no referrer, lands on the home page.
                                return RedirectToAction("Index", "Home");
                            }
                        }

                    // Wrong e-mail or password; the empty key makes it a form-level error, not
                    // tied to one field.
                    case 0:
                        ModelState.AddModelError("", "The email address or password provided is incorrect.");
                        break;

                    // Codes -1 and -2 give the same message about an unconfirmed e-mail, with the
                    // business name and phone taken from GlobalConfig.
                    case -1:
                        ModelState.AddModelError(string.Empty, "Your email address has not yet been validated. An email was sent out to you on registration with a link to verify your email address. Please check your email again and follow the link, or call the " + GlobalConfig.DisplayBusinessDesc + " on " + GlobalConfig.DisplayClinicPhone + " for assistance.");
                        break;

                    case -2:
                        ModelState.AddModelError(string.Empty, "Your email address has not yet been validated. An email was sent out to you on registration with a link to verify your email address. Please check your email again and follow the link, or call the " + GlobalConfig.DisplayBusinessDesc + " on " + GlobalConfig.DisplayClinicPhone + " for assistance.");
                        break;

                    // Code -3 is a deactivated account.
                    case -3:
                        ModelState.AddModelError(string.Empty, "Your account has been deactivated. Please contact us if you would like to receive further e-mails from the clinic.");
                        break;

                }
            }
            else
            {
                // Invalid model data gets the same wording as a wrong password, so the message
                // does not say which field failed.
                ModelState.AddModelError("", "The email address or password provided is incorrect.");
            }

            // From here the form is shown again after any failed attempt, with the menu hidden and
            // the remembered e-mail restored.
            ViewData["HideMenu"] = "Y";

            if (ControllerContext.HttpContext.Request.Cookies.AllKeys.Contains("BG_Email"))
                ViewData["BG_Email"] = ControllerContext.HttpContext.Request.Cookies["BG_Email"].Value;
            // Both session flags are set after a failed attempt; pathChanged is only set here, not
            // on the GET.
            Session["checklast"] = true;
            Session["pathChanged"] = true;

            if (new ClinicUtility().IsMobile(Request, Session))
            {
                return View();
            }
            else
            {
                return PartialView();
            }
        }

        //
        // GET: /Account/LogOff
        public ActionResult LogOff()
        {
            // Only signed-in clients have reservations under their ID; Convert.ToInt32 of a
            // missing session value gives 0.
            if (User.IsInRole("Client"))
                new ClinicUtility().RemoveReservedAppsPerClient(Convert.ToInt32(Session["ClientID"]));
            LogOut();

            // After signing out, the user is sent to the home page.
            return RedirectToAction("Index", "Home");
        }

        //
        // GET: /Account/RegistrationComplete
        public ActionResult RegistrationComplete()
        {
            if (new ClinicUtility().IsMobile(Request, Session))
            {
                // Shared completion fragment, also returned by the Register POST below.
                return View("_PartRegistrationComplete");
            }
            else
            {
                return PartialView("_PartRegistrationComplete");
            }
        }

        //
        // GET: /Account/Register
        public ActionResult Register()
        {
            if (new ClinicUtility().IsMobile(Request, Session))
            {
                return View();
            }
            else
            {
                return PartialView();
            }
        }

        /// <summary>
        /// Always returns the registration form as a fragment, whatever IsMobile says.
        /// </summary>
        public ActionResult RegisterPartial()
        {
            return PartialView("Register");
        }
        
        //
        // POST: /Account/Register

        [HttpPost]
        public ActionResult Register(BGPendingClient model)
        {
            // Invalid data shows the form again with the entered values.
            if (ModelState.IsValid)
            {
                // A repeat post with the same e-mail skips PrepForSaving and RegisterNewClient but
                // still shows the completion page; a new e-mail, or a non-string value in the key,
                // registers again.
                if (Session["CurrentGuestRegEmail"] == null || !(Session["CurrentGuestRegEmail"] is string) || ((string)Session["CurrentGuestRegEmail"]) != model.Email) //Avoids re-loading on refresh
                {
                    // The second argument marks this save as a self registration; LinkedClient
                    // passes false for the same call.
                    model.PrepForSaving(model.ExistingClient, true);

                    ClientUtility cu = new ClientUtility();

                    // Whether the new client may book at once follows
                    // AllowBookingsForNewRegistrations.
                    cu.RegisterNewClient(model, GlobalConfig.AllowBookingsForNewRegistrations, true);
                }

                // Stored after every valid post, so a refresh of the same submission finds a match
                // at the check above.
                Session["CurrentGuestRegEmail"] = model.Email;

                if (new ClinicUtility().IsMobile(Request, Session))
                {
                    return View("_PartRegistrationComplete");
                }
                else
                {
                    return PartialView("_PartRegistrationComplete");
                }
            }
            else
            {
                if (new ClinicUtility().IsMobile(Request, Session))
                {
                    return View(model);
                }
                else
                {
                    return PartialView(model);
                }
            }
        }
        
        /// <summary>
        /// Handles the personal details step of guest registration and reports whether the e-mail
        /// is already taken.
        /// </summary>
        [HttpPost]
        public ActionResult PersonalDetails(BGPendingClient Model)
        {
            // The whole model, not an e-mail string, is stored under the key, so the next Register
            // POST does not match it and registers.
            Session["CurrentGuestRegEmail"] = Model;

            // Stays false when no e-mail was entered, so the view shows no existing-client notice.
            bool emailExists = false;
            if (!string.IsNullOrEmpty(Model.ClientEmail))
                emailExists = !new ClientUtility().EmailAvailable(Model.ClientEmail);

            // True means the e-mail is already in use, since EmailAvailable returned false.
            ViewBag.ExistingClientName = emailExists;

            // The follow-up fragment is built from the e-mail only.
            return PartialView("_PartPersonalDetails", new RegisterGuest(Model.ClientEmail));
        }

        // GET: /Account/ForgotPassword
        public ActionResult ForgotPassword()
        {
            // The e-mail can arrive in the "Email" query value, for example from a link on the log
            // on page; it is null when absent.
            ForgotPasswordModel model = new ForgotPasswordModel();
            model.Email = Request.QueryString["Email"];

            if (new ClinicUtility().IsMobile(Request, Session))
            {
                return View(model);
            }
            else
            {
                return PartialView(model);
            }
        }

        //
        // POST: /Account/ForgotPassword

        [HttpPost]
        public ActionResult ForgotPassword(ForgotPasswordModel model)
        {
            // The outcome goes to the view as ViewBag.Success, and the same "sent" page is shown
            // whether it succeeded or not.
            ViewBag.Success = new ClientUtility().ForgotPassword(model.Email, new ClinicUtility().ClientIPAddress(Request), true);

            if (new ClinicUtility().IsMobile(Request, Session))
            {
                return View("ForgotPasswordSent");
            }
            else
            {
                return PartialView("ForgotPasswordSent");
            }
        }

        //
        // POST: /Account/EmailAvailable

        [HttpPost]
        public JsonResult EmailAvailable(string Email)
        {
            // Returns the availability result for the given e-mail as JSON for a script call.
            return Json(new ClientUtility().EmailAvailable(Email));
        }

        //
        // GET: /Account/ConfirmEmail
        public ActionResult ConfirmEmail()
        {
            // A confirmation link without a code has nothing to check, so the user goes home.
            if (Request.QueryString["BGResetCode"] == null)
                return RedirectToAction("Index", "Home");

            // The code from the link decides Success; the view reports the result.
            ViewBag.Success = new ClientUtility().EmailConfirmation(Request.QueryString["BGResetCode"].ToString());

            if (new ClinicUtility().IsMobile(Request, Session))
            {
                return View();
            }
            else
            {
                return PartialView();
            }
        }

        //
        // GET: /Account/ConfirmEmailPartial
        public ActionResult ConfirmEmailPartial()
        {
            // Same check as ConfirmEmail, but always returns the ConfirmEmail view as a fragment.
            if (Request.QueryString["BGResetCode"] == null)
                return RedirectToAction("Index", "Home");

            ViewBag.Success = new ClientUtility().EmailConfirmation(Request.QueryString["BGResetCode"].ToString());

            return PartialView("ConfirmEmail");
        }
        
        //
        // GET: /Account/MyPreferences
        public ActionResult MyPreferences()
        {
            // Opening preferences releases any appointments still held for the session's client;
            // with no ClientID in the session the ID passed is 0.
            new ClinicUtility().RemoveReservedAppsPerClient(Convert.ToInt32(Session["ClientID"]));
            if (new ClinicUtility().IsMobile(Request, Session))
            {
                return View();
            }
            else
            {
                return PartialView();
            }
        }

        //
        // GET: /Account/MyLinkedClients
        [ClientExists]
        [MyAuthorize(Roles = "Client")]
        public ActionResult MyLinkedClients()
        {
            // Held appointments are released first, as in MyPreferences.
            new ClinicUtility().RemoveReservedAppsPerClient(Convert.ToInt32(Session["ClientID"]));
            // The list is built for the signed-in ID, the ClientID text written by SetAuthCookie.
            MyLinkedClients _myClients = new MyLinkedClients(Convert.ToInt32(User.Identity.Name));

            if (new ClinicUtility().IsMobile(Request, Session))
            {
                return View(_myClients);
            }
            else
            {
                return PartialView(_myClients);
            }
        }
        //
        // GET: /Account/RefreshMyLinkedClients
        [ClientExists]
        [MyAuthorize(Roles = "Client")]
        public ActionResult RefreshMyLinkedClients()
        {
            // Rebuilds the same list but returns only the status fragment for a page refresh.
            MyLinkedClients _myClients = new MyLinkedClients(Convert.ToInt32(User.Identity.Name));

            return PartialView("_MyProfileStatus", _myClients);
        }

        //
        // GET: /Account/ChangePassword
        public ActionResult ChangePassword()
        {
            // The form is always a fragment; the POST below returns JSON.
            return PartialView();
        }

        /// <summary>
        /// This role check and the attributes below belong to the POST action, not to the GET
        /// above.
        /// </summary>
        [MyAuthorize(Roles = "Client")]
        //
        // POST: /Account/ChangePassword
        [HttpPost]
        [ClientExists]
        public ActionResult ChangePassword(ChangePassword Model)
        {
            ClientUtility cu = new ClientUtility();

            // The old password is checked by hash against the signed-in ID before anything
            // changes.
            if (ModelState.IsValid && cu.ValidateClient(Convert.ToInt32(User.Identity.Name), cu.HashPassword(Model.OldPassword)))
            {
                // JSON shape is a code and a message list; the change result is converted to int
                // with no messages.
                return Json(new JsonResponse<int, string[]>(Convert.ToInt32(cu.ChangePassword(Convert.ToInt32(User.Identity.Name), Model.NewPassword)), new string[0]));
            }
            // Invalid model data and a wrong old password both give -1 with the old-password
            // message.
            return Json(new JsonResponse<int, string[]>(-1, new string[] { "The old password is incorrect." }));//1 Success, -1 Error
        }

        //
        // GET: /Account/UpdateEmailAddress
        [ClientExists]
        public ActionResult UpdateEmailAddress()
        {
            // The form model is loaded for the signed-in ID.
            return PartialView(new UpdateEmailAddress(Convert.ToInt32(User.Identity.Name)));
        }

        [MyAuthorize(Roles = "Client")]
        //
        // POST: /Account/UpdateEmailAddress
        [HttpPost]
        [ClientExists]
        public ActionResult UpdateEmailAddress(UpdateEmailAddress Model)
        {
            // Returns JSON codes: 1 changed, -1 change refused, 0 any other result, -2 wrong
            // password or invalid data.
            ClientUtility cu = new ClientUtility();

            // The current password must match before the e-mail may change.
            if (ModelState.IsValid && cu.ValidateClient(Convert.ToInt32(User.Identity.Name), cu.HashPassword(Model.Password)))
            {
                int result = cu.UpdateEmailAddress(Convert.ToInt32(User.Identity.Name), Model.Email);
                // Only on success is the session copy of the e-mail updated, so pages using Config
                // show the new address.
                if (result == 1)
                {
                    ((Config)Session["Config"]).ClientEmail = Model.Email;
                    return Json(new JsonResponse<int, string[]>(1, new string[0]));//1 Success, -1 Error
                }
                else if (result == -1)
                {
                    // -1 from UpdateEmailAddress means this account's e-mail may not be changed.
                    return Json(new JsonResponse<int, string[]>(-1, new string[] { "Email not allowed to be changed." }));//1 Success, -1 Error
                }
                else
                {
                    // Any other result gives code 0 with no message.
                    return Json(new JsonResponse<int, string[]>(0, new string[0]));//1 Success, -1 Error
                }
            }

            // Reached when the model is invalid or the password hash does not match.
            return Json(new JsonResponse<int, string[]>(-2, new string[] { "The password is incorrect." }));//1 Success, -1 Error
        }

        //
        // GET: /Account/LinkedClient
        [ClientExists]
        [MyAuthorize(Roles = "Client")]
        public ActionResult LinkedClient()
        {
            // A context on the configured connection string, disposed when the block ends.
            using (FrontDeskEntities fd = new FrontDeskEntities(Connection.GetConnectionString()))
            {
                // Takes AllowFirstBooking from the first system data row; First throws if the
                // table has no rows.
                ViewBag.AllowFirstBooking = fd.BGSystemDatas.Select(b => b.AllowFirstBooking).First();
                int _currentUserID = Convert.ToInt32(User.Identity.Name);
                // Parent details are shown so the form can offer to reuse them.
                ViewBag.ParentDetails = new ClientUtility().GetParentDataByID(_currentUserID);
            }

            if (new ClinicUtility().IsMobile(Request, Session))
            {
                return View();
            }
            else
            {
                return PartialView();
            }
        }

        //
        // POST: /Account/LinkedClient

        [HttpPost]
        [ClientExists]
        [MyAuthorize(Roles = "Client")]
        public ActionResult LinkedClient(BGPendingClient Client)
        {
            // A linked client without own contact details takes each empty field from the
            // signed-in parent; fields the user filled are kept.
            if (!Client.HasOwnContactDetails)
            {
                BGPendingClient parentClient = new ClientUtility().GetParentDataByID(Convert.ToInt32(User.Identity.Name));

                // Each contact field is copied only when empty, so a typed value wins over the
                // parent's.
                if (String.IsNullOrEmpty(Client.ClientEmail))
                    Client.ClientEmail = parentClient.ClientEmail;
                if (String.IsNullOrEmpty(Client.HomePhone))
                    Client.HomePhone = parentClient.HomePhone;
                if (String.IsNullOrEmpty(Client.WorkPhone))
                    Client.WorkPhone = parentClient.WorkPhone;
                if (String.IsNullOrEmpty(Client.Mobile))
                    Client.Mobile = parentClient.Mobile;
                // PreferredPhone is nullable, so its lack of a value is tested instead of an empty
                // string.
                if (!Client.PreferredPhone.HasValue)
                    Client.PreferredPhone = parentClient.PreferredPhone;
                // The three address lines move together: when Address1 is empty, Address2 and
                // Address3 are replaced as well, even if the user typed them.
                if (String.IsNullOrEmpty(Client.Address1))
                {
                    // Copy of the parent's first address line.
                    Client.Address1 = parentClient.Address1;
                    Client.Address2 = parentClient.Address2;
                    Client.Address3 = parentClient.Address3;
                }
            }

            using (FrontDeskEntities fd = new FrontDeskEntities(Connection.GetConnectionString()))
            {
                // The signed-in parent's ID becomes ParentID of the new pending record and its
                // group ID in the link.
                int _currentUserID = Convert.ToInt32(User.Identity.Name);
                ViewBag.AllowFirstBooking = fd.BGSystemDatas.Select(b => b.AllowFirstBooking).First();

                // false here, against true in Register, marks this as a linked rather than a self
                // registration.
                Client.PrepForSaving(Client.ExistingClient, false);

                // A linked client gets no password and no log on e-mail; the contact e-mail falls
                // back to Email only when ClientEmail is null, and Email is then cleared.
                Client.Password = String.Empty;
                Client.ClientEmail = Client.ClientEmail ?? Client.Email;
                Client.Email = String.Empty;
                Client.EmailConfirmed = false;
                // Timestamp of the pending record, in server local time.
                Client.FileCreated = DateTime.Now;
                Client.ParentID = _currentUserID;
                // The pending record is saved before its PendingClientID is passed on below.
                fd.BGPendingClients.AddObject(Client);
                fd.SaveChanges();

                // When guests may book, a temporary patient is created at once and linked to the
                // parent; otherwise only the pending record and notice remain.
                if (GlobalConfig.GuestCanBook)
                {
                    // The new patient is assigned the parent's practitioner; First throws if the
                    // parent's client row is missing.
                    int _parentPracID = fd.CLIENTs.Where(c => c.ClientID == _currentUserID).First().PractitionerID;

                    // The stored procedure returns the new patient ID; Value throws if it returned
                    // no row or a null.
                    int? linkedClientID = fd.BGCreateTemporaryPatient(Client.PendingClientID, _parentPracID).FirstOrDefault();

                    // The link row uses the parent ID as GroupID, which ties the new client to the
                    // parent's linked accounts.
                    fd.BGClientLinks.AddObject(new BGClientLink() { GroupID = _currentUserID, ClientID = linkedClientID.Value });
                    // Second save for the link row, after the patient exists.
                    fd.SaveChanges();

                    ((Config)Session["Config"]).LinkedAccounts.Add(new LinkedAccount() { ClientID = linkedClientID.Value, AppointmentAccess = true, ClassAccess = GlobalConfig.AllowClassBookingsForNewRegistrations, IsMainAccount = false, Name = Client.Name + ' ' + Client.Surname, Email = Client.ClientEmail });
                    // The session's current client switches to the new linked client, while the
                    // authentication cookie still names the parent.
                    Session["ClientID"] = linkedClientID.Value;
                }

                // Sends the registration notice whether or not a temporary patient was created,
                // passing GuestCanBook on.
                new ClinicUtility().SendFDClientReg(Client, GlobalConfig.GuestCanBook, true);
            }

            // Name shown on the completion fragment.
            ViewBag.SubmittedClientName = Client.Name + ' ' + Client.Surname;

            // The completion fragment is returned for both mobile and desktop.
            return PartialView("_PartLinkedClientComplete");
        }

        //
        // GET: /Account/ContactMe
        public ActionResult ContactMe()
        {
            // A numeric identity name means a signed-in client; anyone else, including anonymous
            // users whose name is empty, gets the guest form.
            int clientID = 0;
            if (Int32.TryParse(User.Identity.Name, out clientID))
                return PartialView("ContactMe", new ContactMe(clientID));
            else
                return ContactMeGuest();
        }
        /// <summary>
        /// Alias route that returns the same result as ContactMe.
        /// </summary>
        public ActionResult ContactMePartial()
        {
            return ContactMe();
        }

        //
        // POST: /Account/ContactMeSubmit
        [HttpPost]
        public JsonResult ContactMe(ContactMe Model)
        {
            // The request is sent with the signed-in ID, caller IP and session e-mail; the result
            // is returned as JSON.
            return Json(new ClinicUtility().SendContactRequest(Convert.ToInt32(User.Identity.Name), new ClinicUtility().ClientIPAddress(Request), Model.ContactPhone, Model.ContactDatesTimes, ((Config)Session["Config"]).ClientEmail, Model.ContactBookingLocation));
        }
        /// <summary>
        /// Alias for the POST above under the Submit route.
        /// </summary>
        [HttpPost]
        public JsonResult ContactMeSubmit(ContactMe Model)
        {
            return ContactMe(Model);
        }

        //
        // GET: /Account/ContactMeGuest
        public ActionResult ContactMeGuest()
        {
            // The guest form is always a fragment.
            return PartialView("ContactMeGuest");
        }

        /// <summary>
        /// Alias route that returns the guest form.
        /// </summary>
        public ActionResult ContactMeGuestPartial()
        {
            return ContactMeGuest();
        }

        //
        // POST: /Account/ContactMeGuestSubmit
        [HttpPost]
        public JsonResult ContactMeGuest(ContactMeGuest Model)
        {
            // A guest gives a name and phone instead of an ID and e-mail; the send result is
            // returned as JSON.
            return Json(new ClinicUtility().SendContactRequestGuest(Model.ContactName, Model.ContactPhone, Model.ContactDatesTimes, Model.ContactBookingLocation));
        }
        /// <summary>
        /// Alias for the guest POST under the Submit route.
        /// </summary>
        [HttpPost]
        public JsonResult ContactMeGuestSubmit(ContactMeGuest Model)
        {
            return ContactMeGuest(Model);
        }

        //
        // GET: /Account/ResetPassword
        public ActionResult ResetPassword()
        {
            // A reset link without a code returns home.
            if (Request.QueryString["BGResetCode"] == null)
                return RedirectToAction("Index", "Home");

            // A code is valid when ValidateResetCode returns more than zero; the view uses this
            // flag.
            ViewBag.ValidResetCode = new ClientUtility().ValidateResetCode(Request.QueryString["BGResetCode"].ToString()) > 0;

            // The code is carried in the model so the POST can send it back.
            ResetPasswordModel model = new ResetPasswordModel();
            model.ResetCode = Request.QueryString["BGResetCode"].ToString();

            if (new ClinicUtility().IsMobile(Request, Session))
            {
                return View(model);
            }
            else
            {
                return PartialView(model);
            }
        }

        //
        // POST: /Account/ResetPassword
        [HttpPost]
        public ActionResult ResetPassword(ResetPasswordModel model)
        {
            // Validity is checked again from the query string, so the form must post back to a URL
            // that still holds BGResetCode.
            ViewBag.ValidResetCode = new ClientUtility().ValidateResetCode(Request.QueryString["BGResetCode"].ToString()) > 0;
            if (ModelState.IsValid)
            {
                ClientUtility cu = new ClientUtility();
                int _clientID = 0;
                bool _reminders = false;

                // On success ResetPassword fills the client ID and the reminders flag through the
                // ref arguments.
                if (cu.ResetPassword(model.ResetCode, model.Password, new ClinicUtility().ClientIPAddress(Request), ref _clientID, ref _reminders))
                {
                    // Auto log on needs both a client ID and the reminders flag; with & both sides
                    // are always evaluated, with the same result as &&.
                    if (_clientID != 0 & _reminders)
                    {
                        // Same sign-in and session setup as LogOn, except the cookie is never
                        // persistent.
                        CLIENT _client = cu.GetClientByID(_clientID);

                        FormsAuthentication.SetAuthCookie(_client.ClientID.ToString(), false);

                        ((Config)Session["Config"]).ClientEmail = _client.BGEmail;
                        ((Config)Session["Config"]).ClientName = _client.Name + ' ' + _client.Surname;
                        ((Config)Session["Config"]).LinkedAccounts = cu.GetLinkedAccounts(_client.ClientID);
                        ((Config)Session["Config"]).ShowMyClasses = ((Config)Session["Config"]).LinkedAccounts.Any(x => x.ClassAccess);
                        ((Config)Session["Config"]).ShowMyAppointments = ((Config)Session["Config"]).LinkedAccounts.Any(x => x.AppointmentAccess);
                        ((Config)Session["Config"]).DefaultToMyClasses = ((Config)Session["Config"]).ShowMyClasses && new ClinicUtility().CheckDefaultToMyClasses();
                        // Session ID for the reservation calls, as in LogOn.
                        Session["ClientID"] = _client.ClientID;
                    }
                    // Success holds even without auto log on; AutoLogin tells the view which case
                    // happened.
                    ViewBag.Success = true;
                    ViewBag.AutoLogin = _reminders;
                }
                else
                {
                    // A failed reset shows the same done page with both flags false.
                    ViewBag.Success = false;
                    ViewBag.AutoLogin = false;
                }

                if (new ClinicUtility().IsMobile(Request, Session))
                {
                    return View("ResetPasswordDone");
                }
                else
                {
                    return PartialView("ResetPasswordDone");
                }
            }
            else
            {
                // Invalid input shows the form again with the code kept in the model.
                if (new ClinicUtility().IsMobile(Request, Session))
                {
                    return View(model);
                }
                else
                {
                    return PartialView(model);
                }
            }
        }

        //
        // GET: /Account/Activate
        public ActionResult Activate()
        {
            // Activation uses the same reset code link as password reset.
            if (Request.QueryString["BGResetCode"] == null)
                return RedirectToAction("Index", "Home");

            // Unlike ResetPassword, the raw number from ValidateResetCode is stored, not a true or
            // false comparison.
            ViewBag.ValidResetCode = new ClientUtility().ValidateResetCode(Request.QueryString["BGResetCode"].ToString());

            // The code goes in the model so the POST can use it.
            ResetPasswordModel model = new ResetPasswordModel();
            model.ResetCode = Request.QueryString["BGResetCode"].ToString();

            if (new ClinicUtility().IsMobile(Request, Session))
            {
                return View(model);
            }
            else
            {
                return PartialView(model);
            }
        }

        //
        // POST: /Account/Activate
        [HttpPost]
        public ActionResult Activate(ResetPasswordModel model)
        {
            // Rechecked from the query string, as in the ResetPassword POST.
            ViewBag.ValidResetCode = new ClientUtility().ValidateResetCode(Request.QueryString["BGResetCode"].ToString());
            if (ModelState.IsValid)
            {
                ClientUtility cu = new ClientUtility();
                int _clientID = 0;
                bool _reminders = false;

                // ActivateAccount returns the client ID and reminders flag by ref, the same way
                // ResetPassword does.
                if (cu.ActivateAccount(model.ResetCode, model.Password, new ClinicUtility().ClientIPAddress(Request), ref _clientID, ref _reminders))
                {
                    // Auto log on only when an ID came back and the reminders flag is set.
                    if (_clientID != 0 & _reminders)
                    {
                        // Sign-in and session setup match ResetPassword.
                        CLIENT _client = cu.GetClientByID(_clientID);

                        FormsAuthentication.SetAuthCookie(_client.ClientID.ToString(), false);

                        ((Config)Session["Config"]).ClientEmail = _client.BGEmail;
                        ((Config)Session["Config"]).ClientName = _client.Name + ' ' + _client.Surname;
                        ((Config)Session["Config"]).LinkedAccounts = cu.GetLinkedAccounts(_client.ClientID);
                        ((Config)Session["Config"]).ShowMyClasses = ((Config)Session["Config"]).LinkedAccounts.Any(x => x.ClassAccess);
                        ((Config)Session["Config"]).ShowMyAppointments = ((Config)Session["Config"]).LinkedAccounts.Any(x => x.AppointmentAccess);
                        ((Config)Session["Config"]).DefaultToMyClasses = ((Config)Session["Config"]).ShowMyClasses && new ClinicUtility().CheckDefaultToMyClasses();
                        // Stored for later reservation calls.
                        Session["ClientID"] = _client.ClientID;
                    }
                    // Success and failure both render ActivateDone; the flags tell the view which
                    // text to show.
                    ViewBag.Success = true;
                    ViewBag.AutoLogin = _reminders;
                    if (new ClinicUtility().IsMobile(Request, Session))
                    {
                        return View("ActivateDone");
                    }
                    else
                    {
                        return PartialView("ActivateDone");
                    }
                }
                else
                {
                    // Failed activation shows the done page with both flags false.
                    ViewBag.Success = false;
                    ViewBag.AutoLogin = false;
                    if (new ClinicUtility().IsMobile(Request, Session))
                    {
                        return View("ActivateDone");
                    }
                    else
                    {
                        return PartialView("ActivateDone");
                    }
                }
            }
            else
            {
                // Invalid input shows the activation form again.
                if (new ClinicUtility().IsMobile(Request, Session))
                {
                    return View(model);
                }
                else
                {
                    return PartialView(model);
                }
            }
        }

        /// <summary>
        /// The argument is not read; the call only reruns InitPBG with the current session and
        /// user, and the void return gives an empty response.
        /// </summary>
        [HttpPost]
        public void RefeshPBG(string junk)
        {
            // InitPBG receives the session and signed-in user of this request.
            new ClinicUtility().InitPBG(Session, User);
        }
    }
}
