/*
 * Runs the mobile class-booking flow as controller actions that hand state to one another through
 * the session. New opens the booking page, SelectClassType picks the client and class type, its
 * POST builds hourly time pickers, DateTimeOptions searches available classes, and ConfirmBookings
 * books, audits and emails a receipt. The later steps read what earlier ones stored:
 * Session["Config"] with its linked accounts, Session["ClientID"], Session["BGAppRequestID"] and
 * Session["AvailableClassesList"]. The cancel, note and change actions first check that the client
 * ID belongs to the session's linked accounts.
 */
using BookingGateway.Models;
using BookingGateway.Utilities;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;

namespace BookingGateway.Areas.Mobile.Controllers
{
    [ClientExists] 
    [ConfiguredCorrectly]
    public class ClassController : BaseController
    {
        public ClassController()
        {
        }

        public ActionResult Index()
        {
            return RedirectToAction("New");
        }

        public ActionResult New()
        {
            // Guest clients go to the log-on page unless guest booking is switched on globally.
            if (((Config)Session["Config"]).GuestClient && GlobalConfig.GuestCanBook == false)
            {
                return RedirectToAction("LogOn", "Account");
            } 
            // Mobile requests get the full view; other requests get the same view as a partial.
            if (new ClinicUtility().IsMobile(this.Request, Session))
            {
                return View("ClassBooking");
            }
            return PartialView("ClassBooking");
        }

        public ActionResult SelectClassType()
        {
            // Sets the default acting client to the signed-in user, whose name holds a numeric
            // client ID.
            if (Session["ClientID"] == null)
                Session["ClientID"] = User.Identity.Name;
            var cnUtil = new ClientUtility();
            // First requires the session's linked accounts to contain a primary account; the list
            // is then reloaded from that primary's links before the acting client is checked.
            int PrimaryID = ((Config)Session["Config"]).LinkedAccounts.First(l => l.IsPrimary == true).ClientID;
            ((Config)Session["Config"]).LinkedAccounts = cnUtil.GetLinkedAccounts(PrimaryID);
            // A non-numeric session value parses to 0.
            int ID = int.TryParse(Session["ClientID"].ToString(), out ID) ? ID : 0;
            // SingleOrDefault gives null when no linked account has this ID, and throws if more
            // than one does.
            var linkedAccount = ((Config)Session["Config"]).LinkedAccounts.SingleOrDefault(l => l.ClientID == ID);
            // Falls back to the primary account when the acting client is unknown or has no class
            // access, and makes that account the acting client.
            if (linkedAccount == null || linkedAccount.ClassAccess == false)
            {
                linkedAccount = ((Config)Session["Config"]).LinkedAccounts.First(l => l.IsPrimary == true);
                Session["ClientID"] = linkedAccount.ClientID;
            }
            return PartialView(new SelectClassType((Config)Session["Config"], linkedAccount));
        }

        [HttpPost]
        public string ClassTypesAtLocation(int PhysLocationID)
        { 
            int ClientID;
            // Session["ClientID"] must already be set, for example by SelectClassType; otherwise
            // ToString is called on null.
            ClientID = int.TryParse(Session["ClientID"].ToString(), out ClientID) ? ClientID : 0;
            List<GetClassTypesForClient_Result> classTypes = new ClinicUtility().GetClassesForLocation(false, ClientID, PhysLocationID);
            if (classTypes.Count() > 0)
            {
                // Returns the class type IDs as a JSON array, for example "[4,9]"; with no class
                // types the action returns null.
                return JsonConvert.SerializeObject(classTypes.Select(c => c.ClassTypeID));
            }
            else return null;
        }

        [HttpPost]
        public ActionResult SelectClassType(SelectClassType SCT)
        {
            var DTO = new DateTimeOptions(SCT);
            List<SelectListItem> startTimePickerItems = new List<SelectListItem>();
            List<SelectListItem> endTimePickerItems = new List<SelectListItem>();
            int i, j;
            int interval = 60;
            // The bound stops one minute short of MaxTime, so no start time equals the day's end.
            // With MinTime 480 and MaxTime 720, starts are 480, 540, 600 and 660, shown as 08:00
            // AM to 11:00 AM.
            for (i = DTO.MinTime; i <= DTO.MaxTime - 1; i += interval)
            {
                var startItem = new SelectListItem();
                startItem.Value = i.ToString();
                startItem.Text = DateTime.Today.AddMinutes(i).ToString("hh:mm tt");
                startTimePickerItems.Add(startItem);
            }
            // End times begin one interval after MinTime and include MaxTime. With the same range,
            // ends are 540 to 720, shown as 09:00 AM to 12:00 PM.
            for (j = DTO.MinTime + interval; j <= DTO.MaxTime; j += interval)
            {
                var endItem = new SelectListItem();
                endItem.Value = j.ToString();
                endItem.Text = DateTime.Today.AddMinutes(j).ToString("hh:mm tt");
                endTimePickerItems.Add(endItem);
            }
            ViewBag.FromTime = startTimePickerItems;
            ViewBag.ToTime = endTimePickerItems;
            return PartialView("DateTimeOptions", DTO);
        }
        public ActionResult SwitchClient(int ClientID)
        {
            // An ID outside the linked accounts is replaced by the signed-in user's ID. Single
            // then requires that user to be among the linked accounts.
            if (!((Config)Session["Config"]).LinkedAccounts.Any(l => l.ClientID == ClientID))
            {
                ClientID = Convert.ToInt32(User.Identity.Name);
            }
            Session["ClientID"] = ClientID;
            var clientUtil = new ClientUtility();
            var linkedAccount = ((Config)Session["Config"]).LinkedAccounts.Single(l => l.ClientID == ClientID);
            return PartialView("SelectClassType", new SelectClassType((Config)Session["Config"], linkedAccount));
        }

        [HttpPost]
        public ActionResult DateTimeOptions(DateTimeOptions DTO)
        {
            // The request ID and class list are stored for the next steps. AvailableClasses POST
            // reads the list, and ConfirmBookings casts the request ID to int.
            var AC = new AvailableClasses((Config)Session["Config"], DTO, Convert.ToInt32(Session["ClientID"]));
            Session["BGAppRequestID"] = AC.BGAppRequestID;
            Session["AvailableClassesList"] = AC.AvailableClassesList;
            // SelectedLocations is a comma-separated list of numeric IDs; int.Parse throws on any
            // other token.
            string[] selectedLocations = DTO.SelectedLocations.Split(',');
            string selectedLocationNames = string.Empty;
            for (int i = 0; i < selectedLocations.Count(); i++)
            {
                // Joins names with ", ", so "3,7" gives "Name of 3, Name of 7".
                if (i == 0)
                {
                    selectedLocationNames = selectedLocationNames + new ClinicUtility().GetLocationNameByID((int.Parse(selectedLocations[i])));
                }
                else
                {
                    selectedLocationNames = selectedLocationNames + ", " + new ClinicUtility().GetLocationNameByID((int.Parse(selectedLocations[i])));
                }
            }
            Session["SelectedLocationNames"] = selectedLocationNames;
            // A per-clinic cookie keeps the chosen location and class type IDs for a year.
            Response.Cookies["BGClinic_" + Variables.ClinicID]["LocationIDs"] = DTO.SelectedLocations;
            Response.Cookies["BGClinic_" + Variables.ClinicID]["ClassTypeIDs"] = DTO.SelectedClassTypes;
            Response.Cookies["BGClinic_" + Variables.ClinicID].Expires = DateTime.Now.AddYears(1);
            return PartialView("AvailableClasses", AC);
        }

        public ActionResult UpdateAvailableClasses(UpdateAvailableClasses UAC)
        {
            int BGAppRequestID = 0;
            // GetAvailableClasses fills the request ID through ref, replacing the one stored by
            // DateTimeOptions.
            var AvailableClassesList = new ClinicUtility().GetAvailableClasses(UAC, Convert.ToInt32(Session["ClientID"]), ref BGAppRequestID);
            Session["BGAppRequestID"] = BGAppRequestID;
            Session["AvailableClassesList"] = AvailableClassesList;
            // Builds the same joined location names as DateTimeOptions, here from the
            // comma-separated LocationIDs.
            string[] l = UAC.LocationIDs.Split(',');
            string locationNames = string.Empty;
            for(int i = 0; i < l.Count(); i++)
            {
                if (i == 0)
                {
                    locationNames = locationNames + new ClinicUtility().GetLocationNameByID((int.Parse(l[i])));
                }
                else
                {
                    locationNames = locationNames + ", " + new ClinicUtility().GetLocationNameByID((int.Parse(l[i])));
                }
            }
            Session["SelectedLocationNames"] = locationNames;
            return PartialView("_AvailableClassesList", AvailableClassesList);
        }

        [HttpPost]
        public ActionResult AvailableClasses(AvailableClasses AC)
        {
            // Relies on the list stored by DateTimeOptions or UpdateAvailableClasses; the cast
            // gives null if neither has run.
            var AvailableClassesList = (List<AvailableClass>)Session["AvailableClassesList"];
            return PartialView("ConfirmBookings", new ConfirmBookings(AC, AvailableClassesList));
        }

        [HttpPost]
        public ActionResult ConfirmBookings(ConfirmBookings CB)
        {
            ViewBag.SelectedClassTypeName = CB.ClassTypeName;
            // Throws if no request ID is in the session, so a search step must come first.
            var BC = new BookingComplete(CB, (int)Session["BGAppRequestID"]);

            var auditUtil = new AuditUtility();
            // Writes one audit entry per booked class, with the caller's IP address and the
            // client's email.
            foreach (AvailableClass bookedClass in BC.BookedClasses)
            {
                //audit
                var clinicUtil = new ClinicUtility();
                string ipAddress = clinicUtil.ClientIPAddress(this.Request);
                auditUtil.LogNewGroupAppointment(ipAddress, ((Config)Session["Config"]).ClientEmail, bookedClass.ClassTime, bookedClass.Practitioner);
            }
            // Only classes with DisplayDetails go into the receipt, and no email is sent when none
            // qualify.
            var bookedClassesToEmail = BC.BookedClasses.FindAll(g => g.DisplayDetails);
            if (bookedClassesToEmail.Count() > 0)
            {
                EmailUtility Util = new EmailUtility();
                Util.SendEmail(new EmailClassBookingReceipt(Convert.ToInt32(User.Identity.Name), GlobalConfig.DisplayClassDescPlural.ToLower(), bookedClassesToEmail, true, GlobalConfig.ShowAppDuration));
            }
            int[] selectedClasses = Array.ConvertAll(CB.SelectedClassIDs.Split(','), int.Parse);
            // Counts selections that were not booked. Three selected IDs with two booked give 1.
            ViewBag.DeletedCount = selectedClasses.Count() - BC.BookedClasses.Count();
            // A signed-in client has an account: the page offers no registration.
            ViewBag.VerifyEmail = true;
            return PartialView("~/Areas/Mobile/Views/BookClassNow/BookingComplete.cshtml", BC);
        }

        /// <summary>The booking-complete page's form: on to the client's bookings.</summary>
        [HttpPost]
        public ActionResult BookingComplete()
        {
            return RedirectToAction("Index", "MyAppointmentsAndClasses");
        }

        [HttpPost]
        public ActionResult CancelAppointment(int AppointmentID, int ClientID, string Reason)
        {
            // A ClientID of 0 stands for the signed-in user.
            if (ClientID == 0)
            {
                ClientID = Convert.ToInt32(User.Identity.Name);
            }

            // Refuses with success false when the client is not one of the session's linked
            // accounts, before anything is cancelled.
            if (!((Config)Session["Config"]).LinkedAccounts.Any(l => l.ClientID == ClientID))
            {
                return Json(new { success = false });
            }

            var clinicUtil = new ClinicUtility();
            // The IP address and client email are passed along with the cancellation.
            string ipAddress = clinicUtil.ClientIPAddress(this.Request);

            return Json(new { success = clinicUtil.CancelGroupAppointment(AppointmentID, Reason, ClientID, ipAddress, ((Config)Session["Config"]).ClientEmail) });
        }

        public ActionResult UpdateClassNote(int AppID, int ClientID)
        {
            // As with cancellation, 0 means the signed-in user.
            if (ClientID == 0)
            {
                ClientID = Convert.ToInt32(User.Identity.Name);
            }

            if (!((Config)Session["Config"]).LinkedAccounts.Any(l => l.ClientID == ClientID))
            {
                // A client outside the linked accounts gets status 401 instead of the note.
                return new HttpStatusCodeResult(401, string.Format("You do not have access to that class note."));
            }

            ViewBag.AppID = AppID;
            ViewBag.ClientID = ClientID;
            var result = new ClinicUtility().GetClassNote(AppID, ClientID);
            return PartialView("_UpdateClassNoteModal", result);
        }

        [HttpPost]
        public JsonResult UpdateClassNote(AppointmentNote Model)
        {
            // Unlike the GET action, a zero ClientID is not replaced here, so it must match a
            // linked account as given.
            if (!((Config)Session["Config"]).LinkedAccounts.Any(l => l.ClientID == Model.ClientID))
            {
                return Json(false);
            }

            var result = new ClinicUtility().SetClassNote(Model);
            return Json(result);
        }

        public ActionResult Change(int groupAppID, int ClientID)
        {
            // Clients outside the linked accounts get status 401.
            if (!((Config)Session["Config"]).LinkedAccounts.Any(l => l.ClientID == ClientID))
            {
                return new HttpStatusCodeResult(401, string.Format("You do not have access to that group appointment."));
            }
            var clinicUtil = new ClinicUtility();
            // The view receives the clinic's cancellation-reason setting and threshold.
            ViewBag.CancellationPolicy = clinicUtil.RequestCancellationReason;
            ViewBag.CancellationThreshold = clinicUtil.CancellationThreshold;
            // Loads the classes of all linked accounts and keeps the one matching both client and
            // group appointment; Single throws when there is no match or more than one.
            var viewModel = new ClientUtility()
                .GetClasses(((Config)Session["Config"]).LinkedAccounts)
                .Where(c => c.ClientID == ClientID && c.GroupAppID == groupAppID)
                .Single();
            return PartialView(viewModel);
        }
    }
}
