/*
 * Serves a client's "my appointments and classes" pages in the mobile area. It reads the session
 * Config to decide whether the page is shown at all. It also decides whether data is loaded for
 * every linked account or only for the signed-in client, whose ID is parsed from
 * User.Identity.Name. Index and IndexPartial first settle the session's selected client and call
 * RemoveReservedAppsPerClient for it, then build the view model. Refresh and the Update actions
 * only rebuild lists, while ScheduledAppointments and ScheduledClasses render a list handed to
 * them, with ViewBag values for thresholds, phones and guest rights.
 */
using BookingGateway.Models;
using BookingGateway.Utilities;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Mail;
using System.Web;
using System.Web.Mvc;

namespace BookingGateway.Areas.Mobile.Controllers
{
    [NoCache, ConfiguredCorrectly]
    public class MyAppointmentsAndClassesController : BaseController
    {
        public MyAppointmentsAndClassesController() { }

        [MyAuthorize(Roles = "Client"), ClientExists]
        public ActionResult Index()
        {
            // A null or empty selected client falls back to the signed-in user's name, because
            // Convert.ToInt32 on the next lines expects a numeric value here.
            if (Session[ClientManagement.SESSION_SELECTED_CLIENT] == null || Session[ClientManagement.SESSION_SELECTED_CLIENT].ToString() == string.Empty)
            {
                Session[ClientManagement.SESSION_SELECTED_CLIENT] = User.Identity.Name;
            }
            ClinicUtility cu = new ClinicUtility();
            // Runs for the selected client, which can be a linked account other than the signed-in
            // user, and runs before the availability check, so it happens even when the page then
            // redirects.
            cu.RemoveReservedAppsPerClient(Convert.ToInt32(Session[ClientManagement.SESSION_SELECTED_CLIENT]));
            ViewBag.RequestCancellationReason = cu.RequestCancellationReason;
            ViewBag.CancellationThreshold = cu.CancellationThreshold;
            ViewBag.RescheduleThreshold = cu.RescheduleThreshold;
            // The page is unavailable only when both flags are false; either one being true lets
            // it render.
            if (((Config)Session[CurrentConfig]).ShowMyAppointments == false && ((Config)Session[CurrentConfig]).ShowMyClasses == false)
            {
                return RedirectToAction("Unavailable", "Home");
            }
            MyClassesAndAppointmentsViewModel model = null;
            // With more than one linked account the model covers all of them; with one or none it
            // uses the signed-in user's ID, not the selected client.
            if (((Config)Session[CurrentConfig]).LinkedAccounts.Count > 1)
            {
                model = new MyClassesAndAppointmentsViewModel(((Config)Session[CurrentConfig]).LinkedAccounts);
            }
            else
            {
                model = new MyClassesAndAppointmentsViewModel(Convert.ToInt32(User.Identity.Name));
            }
            // Mobile requests get the full view; other requests get a partial for embedding in a
            // host page.
            if (new ClinicUtility().IsMobile(Request, Session))
                return View(model);
            return PartialView(model);
        }

        /// <summary>
        /// Same steps as Index, but it always returns the Index view as a partial, whatever the
        /// device.
        /// </summary>
        [MyAuthorize(Roles = "Client"), ClientExists]
        public ActionResult IndexPartial()
        {
            if (Session[ClientManagement.SESSION_SELECTED_CLIENT] == null || Session[ClientManagement.SESSION_SELECTED_CLIENT].ToString() == string.Empty)
            {
                Session[ClientManagement.SESSION_SELECTED_CLIENT] = User.Identity.Name;
            }
            ClinicUtility cu = new ClinicUtility();
            cu.RemoveReservedAppsPerClient(Convert.ToInt32(Session[ClientManagement.SESSION_SELECTED_CLIENT]));
            ViewBag.RequestCancellationReason = cu.RequestCancellationReason;
            ViewBag.CancellationThreshold = cu.CancellationThreshold;
            ViewBag.RescheduleThreshold = cu.RescheduleThreshold;
            if (((Config)Session[CurrentConfig]).ShowMyAppointments == false && ((Config)Session[CurrentConfig]).ShowMyClasses == false)
            {
                return RedirectToAction("Unavailable", "Home");
            }
            if (((Config)Session[CurrentConfig]).LinkedAccounts.Count > 1)
            {
                return PartialView("Index", new MyClassesAndAppointmentsViewModel(((Config)Session[CurrentConfig]).LinkedAccounts));
            }
            return PartialView("Index", new MyClassesAndAppointmentsViewModel(Convert.ToInt32(User.Identity.Name)));
        }

        /// <summary>
        /// Skips the selected-client default and RemoveReservedAppsPerClient, and renders only the
        /// MyAppointments partial with the same linked-account rule.
        /// </summary>
        [MyAuthorize(Roles = "Client"), ClientExists]
        public ActionResult Refresh()
        {
            if (((Config)Session[CurrentConfig]).ShowMyAppointments == false && ((Config)Session[CurrentConfig]).ShowMyClasses == false)
            {
                return RedirectToAction("Unavailable", "Home");
            }
            if (((Config)Session[CurrentConfig]).LinkedAccounts.Count > 1)
                return PartialView("MyAppointments", new MyClassesAndAppointmentsViewModel(((Config)Session[CurrentConfig]).LinkedAccounts));
            return PartialView("MyAppointments", new MyClassesAndAppointmentsViewModel(Convert.ToInt32(User.Identity.Name)));
        }

        public ActionResult ScheduledAppointments(List<ReschedulableAppointment> Apps)
        {
            ClinicUtility cu = new ClinicUtility();
            ViewBag.CancellationThreshold = cu.CancellationThreshold;
            ViewBag.RescheduleThreshold = cu.RescheduleThreshold;
            ViewBag.RequestCancellationReason = cu.RequestCancellationReason;
            ViewBag.BookingPageDesignPhones = cu.LocationPhones();
            // Guest rights here come from GlobalConfig for every session, while ScheduledClasses
            // sets them only for guest clients.
            ViewBag.GuestCanViewApp = GlobalConfig.GuestCanReschedule;
            ViewBag.GuestCanCancelApp = GlobalConfig.GuestCanCancel;
            return PartialView(Apps);
        }

        public ActionResult ScheduledClasses(List<ClassWithClient> Classes)
        {
            ClinicUtility cu = new ClinicUtility();
            ViewBag.CancellationThreshold = cu.CancellationThreshold;
            ViewBag.RequestCancellationReason = cu.RequestCancellationReason;
            ViewBag.BookingPageDesignPhones = cu.LocationPhones();
            // For non-guest sessions GuestCanCancelApp is never set, so the view reads it as null.
            if (((Config)Session[CurrentConfig]).GuestClient)
                ViewBag.GuestCanCancelApp = cu.GuestCanCancel;
            return PartialView(Classes);
        }

        [MyAuthorize(Roles = "Client"), ClientExists]
        public ActionResult UpdateScheduledAppointments()
        {
            ClinicUtility cu = new ClinicUtility();
            ViewBag.GuestCanCancelApp = GlobalConfig.GuestCanCancel;
            ViewBag.GuestCanViewApp = GlobalConfig.GuestCanReschedule;
            ViewBag.CancellationThreshold = cu.CancellationThreshold;
            ViewBag.RequestCancellationReason = cu.RequestCancellationReason;
            ViewBag.BookingPageDesignPhones = cu.LocationPhones();
            // A single linked account loads appointments by the signed-in user's ID rather than by
            // the account list.
            if (((Config)Session[CurrentConfig]).LinkedAccounts.Count > 1)
                return PartialView("ScheduledAppointments", (new ClientUtility()).GetAppointments(((Config)Session[CurrentConfig]).LinkedAccounts));
            return PartialView("ScheduledAppointments", (new ClientUtility()).GetAppointments(Convert.ToInt32(User.Identity.Name)));
        }

        public ActionResult ContactUs()
        {
            var contactUs = new ContactUs();
            return PartialView(contactUs);
        }

        public ActionResult Print(string id)
        {
            // With exactly one linked account the || short-circuits, TryParse never runs and id is
            // ignored. Otherwise TryParse overwrites ClientId and sets it to 0 on failure. For
            // example, with two linked accounts, "57" prints client 57 only if that client is
            // linked, and "" prints all accounts.
            int ClientId = Convert.ToInt32(User.Identity.Name);
            if (((Config)Session[CurrentConfig]).LinkedAccounts.Count == 1 || int.TryParse(id, out ClientId))
            {
                ViewBag.IsMultiAccount = true;
                // A client ID that is not among the linked accounts sends the user back to Home
                // instead of printing.
                if (!((Config)Session[CurrentConfig]).LinkedAccounts.Any(x => x.ClientID == ClientId))
                    return RedirectToAction("Index", "Home");
                var model = new PrintClassAndAppointment(new List<int> { ClientId });
                return View(model);
            }
            else
            {
                ViewBag.IsMultiAccount = false;
                var model = new PrintClassAndAppointment(((Config)Session[CurrentConfig]).LinkedAccounts);
                return View(model);
            }
        }

        [HttpPost]
        public ActionResult EmailAppointments(string EmailAddress, int ClientID, bool sendClass = false, bool sendApp = false)
        {
            ClientUtility cu = new ClientUtility();
            // A ClientID of 0 or less means all linked accounts. A positive ID must belong to a
            // linked account, or the call returns 0 without sending anything.
            if (ClientID > 0 && !((Config)Session[CurrentConfig]).LinkedAccounts.Any(x => x.ClientID == ClientID))
            {
                return Json(0);
            }
            try
            {
                // Constructing MailAddress throws on a null, empty or malformed address, and the
                // catch below turns that into a 0 result.
                MailAddress m = new MailAddress(EmailAddress);
                List<LinkedAccount> Linkedlist;
                List<ClassWithClient> Classlist;
                if (ClientID > 0)
                {
                    Linkedlist = ((Config)Session[CurrentConfig]).LinkedAccounts.Where(y => y.ClientID == ClientID).ToList();
                    Classlist = new ClientUtility().GetClasses(ClientID);
                }
                else
                {
                    Linkedlist = ((Config)Session[CurrentConfig]).LinkedAccounts;
                    Classlist = new ClientUtility().GetClasses(((Config)Session[CurrentConfig]).LinkedAccounts);
                }
                var Applist = new List<Appointment>();
                // GetAppointments returns wrappers, and only their inner Appointment objects go
                // into the email.
                foreach (var app in cu.GetAppointments(Linkedlist))
                {
                    Applist.Add(app.Appointment);
                }
                // The class email marks itself as covering all accounts when ClientID is 0 or
                // less. The appointment email marks itself as multi-account whenever more than one
                // account is linked, even if a single ClientID was chosen.
                if (sendClass) new EmailUtility().SendEmail(new EmailFutureClassesList(Convert.ToInt32(User.Identity.Name), EmailAddress, GlobalConfig.DisplayClassDescPlural.ToLower(), Classlist, ClientID <= 0, GlobalConfig.ShowAppDuration));
                if (sendApp) new EmailUtility().SendEmail(new EmailFutureAppointmentsList(Convert.ToInt32(User.Identity.Name), EmailAddress, Applist, ((Config)Session[CurrentConfig]).LinkedAccounts.Count > 1, GlobalConfig.ShowAppDuration));
                // Returns 1 even when both send flags are false and no email went out.
                return Json(1);
            }
            catch
            {
                return Json(0);
            }
        }

        [MyAuthorize(Roles = "Client"), ClientExists]
        public ActionResult UpdateScheduledClasses()
        {
            ClinicUtility cu = new ClinicUtility();
            ViewBag.CancellationThreshold = cu.CancellationThreshold;
            ViewBag.RequestCancellationReason = cu.RequestCancellationReason;
            ViewBag.BookingPageDesignPhones = cu.LocationPhones();
            if (((Config)Session[CurrentConfig]).GuestClient)
                ViewBag.GuestCanCancelApp = cu.GuestCanCancel;
            // Always passes the full LinkedAccounts list, even with a single account, unlike
            // UpdateScheduledAppointments.
            return PartialView("ScheduledClasses", (new ClientUtility()).GetClasses(((Config)Session[CurrentConfig]).LinkedAccounts));
        }
    }
}
