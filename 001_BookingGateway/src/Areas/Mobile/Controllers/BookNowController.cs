/*
 * Runs the mobile guest booking flow as a chain of actions. Most return a partial view, or JSON
 * holding views rendered to strings, for the page to swap in. Session carries state between steps:
 * the config, location name, existing-client flag, reserved appointment list, the chosen
 * appointment and the booked profession ID. The usual order is practitioner and appointment-type
 * selection, then a date-time search (plain, expanded or "more times"), then SelectAppointment to
 * pick one reservation, then PersonalDetails. PersonalDetails needs RESERVED_APP and
 * RESERVED_APP_INFO already in session, and it creates the pending client, temporary patient and
 * confirmed appointment. StepBack and a successful PersonalDetails release temporary reservations
 * by ID.
 */
using BookingGateway.Models;
using BookingGateway.Utilities;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data.Objects;
using System.Linq;
using System.Web;
using System.Web.Mvc;

namespace BookingGateway.Areas.Mobile.Controllers
{
    [ConfiguredCorrectly]
    public class BookNowController : BaseController
    {
        public BookNowController() : base()
        {
        }

        /// <summary>
        /// A raw URL without "booking/" (checked case-insensitively) goes to Home/Index. Any
        /// request that does reach this action through the booking path is treated as a
        /// configuration problem and shown the Home/Error page.
        /// </summary>
        public ActionResult Index()
        {
            if (!Request.RawUrl.ToLower().Contains("booking/"))
            {
                return RedirectToAction("Index", "Home");
            }

            // TempData keeps the message across the redirect so the Error action can read it. Add
            // is used rather than the indexer, so a key already in TempData throws instead of
            // being overwritten.
            this.TempData.Add("InvalidConfigError", "Looks like the configuration of Online Booking needs adjusting.");
            return RedirectToAction("Error", "Home");
        }

        /// <summary>
        /// Two gates apply in turn: the URL must contain "booking/", and bookings for new
        /// registrations must be allowed in GlobalConfig. Failing either one redirects home.
        /// </summary>
        public ActionResult New()
        {
            if (!Request.RawUrl.ToLower().Contains("booking/"))
            {
                return RedirectToAction("Index", "Home");
            }

            if (!GlobalConfig.AllowBookingsForNewRegistrations)
            {
                return RedirectToAction("Index", "Home");
            }
            return View();
        }

        /// <summary>
        /// Only the new-registration flag is checked here, not the URL, because this returns a
        /// partial for an already loaded page.
        /// </summary>
        public ActionResult NewPartial()
        {
            if (!GlobalConfig.AllowBookingsForNewRegistrations)
            {
                return RedirectToAction("Index", "Home");
            }
            return PartialView(Mobile.Views.Shared.Components.BookNowNew);
        }

        /// <summary>
        /// Same gates as New, but renders the view that matches this action's name.
        /// </summary>
        public ActionResult NewLogic()
        {
            if (!Request.RawUrl.ToLower().Contains("booking/"))
            {
                return RedirectToAction("Index", "Home");
            }

            if (!GlobalConfig.AllowBookingsForNewRegistrations)
            {
                return RedirectToAction("Index", "Home");
            }
            return View();
        }

        /// <summary>
        /// The config is read from session and cast directly, so a missing config value reaches the
        /// model constructor as null. The POST overload also calls this method when it rebuilds the
        /// pane.
        /// </summary>
        public ActionResult SelectPractitioner()
        {
            var Model = new BookNowSelectPractitioner((Config)Session[Common.CONFIG]);

            Session[Common.SHOW_DETAILS_TOGGLE] = true;

            return PartialView(Model);
        }

        /// <summary>
        /// Answers in plain text "true" or "false" for client script. The default is true, and any
        /// exception from the check is swallowed, which also leaves true. Passing
        /// ActuallyCheck=false skips the check entirely.
        /// </summary>
        public ActionResult CanClientMakeBooking(bool ActuallyCheck = true)
        {
            var cmb = true;

            if (ActuallyCheck)
            {
                try
                {
                    var cu = new ClinicUtility();
                    cmb = cu.ClientCanMakeAppointments(Request, Session);
                }
                catch { }
            }

            return Content(cmb.ToString().ToLower());
        }

        [HttpPost]
        public ActionResult SelectPractitioner(BookNowSelectPractitioner Model)
        {
            //Flag to rebuild the select practitioner pane if someone pressed the back button during a booking
            if (Session[Common.REBUILD_PRACTITIONER_PANE] != null && (bool)Session[Common.REBUILD_PRACTITIONER_PANE])
            {
                // The flag is cleared before rebuilding, so the next post from the rebuilt pane
                // runs the normal path.
                Session[Common.REBUILD_PRACTITIONER_PANE] = false;
                return SelectPractitioner();
            }

            var cu = new ClinicUtility();

            // An AppTypeID of zero or less means no appointment type has been chosen yet. The
            // appointment-type form is shown instead of any date search.
            if (Model.AppTypeID <= 0)
            {
                // Finds the profession list item whose Value matches the posted ProfessionID as a
                // string. If none matches, the view gets an empty profession name.
                var profRestriction = Model.Professions.Where(p => p.Value == Model.ProfessionID.ToString());
                if (profRestriction.Count() > 0)
                {
                    ViewBag.ClientProfessionName = profRestriction.First().Text;
                }
                else
                {
                    ViewBag.ClientProfessionName = string.Empty;
                }

                Session[Common.LOCATION_NAME] = cu.GetLocationNameByID(Model.LocationID);

                //Show the appstypes
                if (!Model.ExistingClient)
                {
                    // FilterMethod tells the form which appointment types to list: 2 for new
                    // clients, 1 for existing ones.
                    ViewBag.FilterMethod = 2;
                }
                else
                {
                    ViewBag.FilterMethod = 1;
                }

                ViewBag.AppointmentType = string.Empty;

                return PartialView(Mobile.Views.Shared.Controls.GuestSelectApptForm);
            }

            // The integer code returned here picks the next view below: 0 for date selection, 3
            // for the ongoing-care message, anything else depending on client type. MM becomes the
            // profession name shown, and maxTimeframeResID goes to the view.
            var canMakeAppointment = cu.CanMakeAppointment(Model.AppTypeProfessionID, Convert.ToInt32(Session[Common.RESELLER_ID]), Model.ConditionHasNotChanged, out string MM, out int maxTimeframeResID);
            Session[Common.EXISTING_CLIENT] = Model.ExistingClient;
            var dt = new SelectDateTime(Model);

            var RangeValues = new List<SelectListItem>();
            var RangeValuesEnd = new List<SelectListItem>();
            // Times are minutes after midnight, offered in 30-minute steps. Example: MinTime 480
            // and MaxTime 600 give start options 8:00 AM, 8:30 AM, 9:00 AM, 9:30 AM and end
            // options 8:30 AM through 10:00 AM. This way every start has a later end. A range
            // shorter than 30 minutes leaves both lists empty.
            var IncrementAmount = 30;
            var MinTime = dt.MinTime;
            var MaxTime = dt.MaxTime;

            for (var i = MinTime; i <= MaxTime - IncrementAmount; i += IncrementAmount)
            {
                var NewStartItem = new SelectListItem();
                NewStartItem.Value = i.ToString();
                // Adding the minute offset to today's midnight only serves to format the value as
                // a clock time.
                NewStartItem.Text = DateTime.Today.AddMinutes(i).ToString("h:mm tt");
                RangeValues.Add(NewStartItem);
            }

            for (var i = MinTime + IncrementAmount; i <= MaxTime; i += IncrementAmount)
            {
                var NewStartItem = new SelectListItem();
                NewStartItem.Value = i.ToString();
                NewStartItem.Text = DateTime.Today.AddMinutes(i).ToString("h:mm tt");
                RangeValuesEnd.Add(NewStartItem);
            }

            ViewBag.FromTime = RangeValues;

            ViewBag.ToTime = RangeValuesEnd;

            ViewBag.ClientProfessionName = MM;
            ViewBag.FilterMethod = canMakeAppointment;
            ViewBag.MaxTimeFrameResID = maxTimeframeResID;

            Session[Common.LOCATION_NAME] = cu.GetLocationNameByID(Model.LocationID);

            // Code 0 goes straight to date and time selection.
            if (canMakeAppointment == 0)
            {
                return PartialView(Mobile.Views.Shared.Components.BookNowSelDt, new SelectDateTime(Model));
            }
            else
            {
                ViewBag.AppointmentType = string.Empty;

                // Code 3 shows the appointment-type form with the profession's ongoing-care
                // failure message.
                if (canMakeAppointment == 3)
                {
                    ViewBag.AppointmentType = cu.GetOngoingCareFailMessageForProfession(Model.AppTypeProfessionID);
                    return PartialView(Mobile.Views.Shared.Controls.GuestSelectApptForm);
                }

                // For any other non-zero code, new clients still go on to date selection. Existing
                // clients get the appointment-type form with FilterMethod reset to 1, overriding
                // the code stored above.
                if (!Model.ExistingClient)
                {
                    return PartialView(Mobile.Views.Shared.Components.BookNowSelDt, new SelectDateTime(Model));
                }

                ViewBag.FilterMethod = 1;
                ViewBag.AppointmentType = string.Empty;

                return PartialView(Mobile.Views.Shared.Controls.GuestSelectApptForm);
            }
        }

        [HttpPost]
        public ActionResult SelectDateTime(SelectDateTime Model)
        {
            var cu = new ClinicUtility();

            // Only the first ID of the comma-separated practitioner list sets the location name.
            // int.Parse throws if that entry is empty or not a number.
            Session[Common.LOCATION_NAME] = cu.GetLocationForPrac(int.Parse(Model.PractitionerIDs.Split(',').First()));

            // Building SelectAppointment runs the availability search, using the request, session
            // and response.
            var Appointment = new SelectAppointment(Model, Request, Model.FindingNextAvailable, Session, Response);

            return PartialView(Mobile.Views.Shared.Controls.GuestSelectAppForm, Appointment);
        }

        /// <summary>
        /// If no day checkbox was posted, the days come from the practitioners' available days.
        /// Otherwise they come from the posted checkboxes. The model is then rendered in the
        /// expanded search form.
        /// </summary>
        [HttpPost]
        public ActionResult SelectDateTimeExpandedSearch(SelectDateTime Model,
            string Days_0,
            string Days_1,
            string Days_2,
            string Days_3,
            string Days_4,
            string Days_5,
            string Days_6)
        {
            if (string.IsNullOrEmpty(Days_0) && string.IsNullOrEmpty(Days_1) && string.IsNullOrEmpty(Days_2) && string.IsNullOrEmpty(Days_3) && string.IsNullOrEmpty(Days_4) && string.IsNullOrEmpty(Days_5) && string.IsNullOrEmpty(Days_6))
            {
                var cu = new ClinicUtility();

                Model.Days = cu.AvailableDaysForPracs(Model.PractitionerIDs.Split(',').Select(y => int.Parse(y)).ToArray());
            }
            else
            {
                Model.Days = DaysToDaysArray(Days_0, Days_1, Days_2, Days_3, Days_4, Days_5, Days_6);
            }

            return PartialView(Mobile.Views.Shared.Components.BookNowSelDtExp, Model);
        }

        /// <summary>
        /// Resolves the days the same way as SelectDateTimeExpandedSearch, but then runs the search
        /// and renders the results.
        /// </summary>
        [HttpPost]
        public ActionResult SelectDateTimeExpandedSearchResultsResults(SelectDateTime Model,
            string Days_0,
            string Days_1,
            string Days_2,
            string Days_3,
            string Days_4,
            string Days_5,
            string Days_6)
        {
            if (string.IsNullOrEmpty(Days_0) && string.IsNullOrEmpty(Days_1) && string.IsNullOrEmpty(Days_2) && string.IsNullOrEmpty(Days_3) && string.IsNullOrEmpty(Days_4) && string.IsNullOrEmpty(Days_5) && string.IsNullOrEmpty(Days_6))
            {
                var cu = new ClinicUtility();

                Model.Days = cu.AvailableDaysForPracs(Model.PractitionerIDs.Split(',').Select(y => int.Parse(y)).ToArray());
            }
            else
            {
                Model.Days = DaysToDaysArray(Days_0, Days_1, Days_2, Days_3, Days_4, Days_5, Days_6);
            }

            var cu2 = new ClinicUtility();
            Session[Common.LOCATION_NAME] = cu2.GetLocationForPrac(int.Parse(Model.PractitionerIDs.Split(',').First()));

            return PartialView(
                Mobile.Views.Shared.Controls.GuestSelectAppForm,
                new SelectAppointment(Model, Request, Model.FindingNextAvailable, Session, Response)
            );
        }

        [HttpPost]
        public ActionResult GetMoreTimes(SelectDateTime Model, string MoreTimesDate, string MoreTimesTime, string MoreTimesModifier)
        {
            var cu = new ClinicUtility();

            Session[Common.LOCATION_NAME] = cu.GetLocationForPrac(int.Parse(Model.PractitionerIDs.Split(',').First()));

            // The date must match yyyy-MM-dd exactly, or ParseExact throws.
            var chosenDate = DateTime.ParseExact(MoreTimesDate, "yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture);
            // Expects a JSON array of TimeRange objects. Index 0 is read below without checking
            // the count, so an empty array throws.
            var timePair = JsonConvert.DeserializeObject<List<TimeRange>>(MoreTimesTime);

            // A modifier must be a positive whole number of minutes. Blank or values below 1
            // become null, and non-numeric text makes int.Parse throw. Example: "600" gives
            // modifier 600, a backwards search, and a start of 10:00 AM on the chosen date. With
            // no modifier, the search runs forwards from the range start.
            int? modifier = null;
            if (!string.IsNullOrWhiteSpace(MoreTimesModifier))
            {
                modifier = int.Parse(MoreTimesModifier);
                if (modifier < 1)
                {
                    modifier = null;
                }
            }

            var FindingNextAvailableInForwards = !modifier.HasValue;

            SelectAppointment Availables = null;
            if (timePair[0].TimeFrom != null)
            {
                // The search window runs from the chosen date to today plus AppMonthsInAdvance
                // months. The time bounds come from the first range, and TimeTo.Value throws if
                // TimeTo is null while TimeFrom is set.
                Model.StartDate = chosenDate;
                Model.EndDate = DateTime.Today.AddMonths(GlobalConfig.AppMonthsInAdvance);
                Model.StartTime = timePair[0].TimeFrom.Value;
                Model.EndTime = timePair[0].TimeTo.Value;
                var timeFrom = chosenDate.AddMinutes((modifier ?? timePair[0].TimeFrom.Value));
                // A second range adds an extra window. Its start is also replaced by the modifier
                // when one is given, but its end always stays as posted.
                if (timePair.Count > 1)
                {
                    var extraTimeFrom = modifier ?? timePair[1].TimeFrom;
                    var extraTimeTo = timePair[1].TimeTo;

                    Availables = new SelectAppointment(Model, Request, FindingNextAvailableInForwards, Session, Response, timeFrom, extraTimeFrom, extraTimeTo);
                }
                else
                {
                    Availables = new SelectAppointment(Model, Request, FindingNextAvailableInForwards, Session, Response, timeFrom);
                }
            }
            else
            {
                Availables = new SelectAppointment(Model, Request, FindingNextAvailableInForwards, Session, Response);
            }

            // Reserved appointments that fall on a date other than the chosen one move to
            // NextAvailableReservedAppointments. Only same-day results stay in the main list.
            if (Availables != null && Availables.ReservedAppointments != null && Availables.ReservedAppointments.Count > 0)
            {
                var desiredDate = chosenDate.ToString("yyyy-MM-dd");
                for (var i = 0; i < Availables.ReservedAppointments.Count; i++)
                {
                    var app = Availables.ReservedAppointments[i];
                    var appDate = app.AppTime.Date.ToString("yyyy-MM-dd");
                    if (!appDate.Equals(desiredDate))
                    {
                        Availables.ReservedAppointments.Remove(app);
                        // Remove shifts later items down by one, so the index steps back to
                        // recheck that position. Example: with dates [D, D+1, D] and D chosen,
                        // index 1 is removed, i returns to 1, and the last D is kept.
                        i--;

                        if (Availables.NextAvailableReservedAppointments == null)
                        {
                            Availables.NextAvailableReservedAppointments = new System.Collections.Generic.List<Appointment>();
                        }
                        Availables.NextAvailableReservedAppointments.Add(app);
                    }
                }

                if (Availables.ReservedAppointments.Count > 0)
                {
                    // Only recalculated when at least one same-day appointment is left.
                    Availables.UpdateLastAppTimeSpecific();
                }
            }
            else if (Availables != null)
            {
                if (timePair[0].TimeFrom != null)
                {
                    // With no reservations, the first and last specific times are both set to the
                    // chosen date plus the first range's start. The modifier is ignored here.
                    Availables.FirstAppTimeSpecific = Availables.LastAppTimeSpecific = chosenDate.AddMinutes(timePair.First().TimeFrom.Value);
                }
            }

            return PartialView(Mobile.Views.Shared.Controls.GuestSelectAppForm, Availables);
        }

        /// <summary>
        /// Index i is true when Days_i is non-empty, since a checkbox is posted only when ticked.
        /// Example: only Days_1 and Days_3 set gives [false, true, false, true, false, false,
        /// false].
        /// </summary>
        public bool[] DaysToDaysArray(string Days_0, string Days_1, string Days_2, string Days_3, string Days_4, string Days_5, string Days_6)
        {
            var rtnVal = new bool[7];
            rtnVal[0] = !string.IsNullOrEmpty(Days_0);
            rtnVal[1] = !string.IsNullOrEmpty(Days_1);
            rtnVal[2] = !string.IsNullOrEmpty(Days_2);
            rtnVal[3] = !string.IsNullOrEmpty(Days_3);
            rtnVal[4] = !string.IsNullOrEmpty(Days_4);
            rtnVal[5] = !string.IsNullOrEmpty(Days_5);
            rtnVal[6] = !string.IsNullOrEmpty(Days_6);

            return rtnVal;
        }

        [HttpPost]
        public ActionResult SelectAppointment(SelectAppointment Model)
        {
            //session for prof id
            Session[Common.GUEST_BOOKED_PROFESSION_ID] = Model.ProfessionID;
            // Stays empty unless a reservation list exists in session.
            ViewBag.BookingAppTime = string.Empty;

            if (Session[Common.RESERVED_APP_INFO] != null)
            {
                var reservedAppList = (List<Appointment>)Session[Common.RESERVED_APP_INFO];

                // First throws if the selected ID is not in the session list.
                var appToComplete = reservedAppList.First(x => x.AppointmentID == Model.SelectedAppointment);

                ViewBag.BookingAppTime = "Your Appointment Time: " + appToComplete.AppTime.ToString("dddd, dd MMMM yyyy") + " at " + appToComplete.AppTime.ToString("h:mm tt") + " with " + appToComplete.PractitionerName;

                // PersonalDetails relies on this value and returns the error partial when it is
                // absent.
                Session[Common.RESERVED_APP] = appToComplete;
            }
            else
            {
                //tell them to restart the process
                return PartialView(Mobile.Views.Shared.Controls.GuestBookingSpecificError);
            }

            return PartialView(
                Mobile.Views.Shared.Controls.GuestPersonalInfoForm,
                new BGPendingClient(Model)
            );
        }

        [HttpPost]
        public ActionResult PersonalDetails(BGPendingClient Model)
        {
            // EmailExists only informs the view. Processing continues whether or not the email is
            // already taken.
            ViewBag.EmailExists = false;

            if (!String.IsNullOrEmpty(Model.Email) && !(new ClientUtility()).EmailAvailable(Model.Email))
            {
                ViewBag.EmailExists = true;
            }

            var clientUtil = new ClinicUtility();
            var Partial_serr = Mobile.Views.Shared.Controls.GuestBookingSpecificError;

            //Everything null? Sessions lost or not chosen something
            if (Session[Common.RESERVED_APP] == null || Session[Common.RESERVED_APP_INFO] == null)
            {
                return PartialView(Partial_serr);
            }

            Appointment resultApp = null;
            var reservedApp = (Appointment)Session[Common.RESERVED_APP];
            var processAppID = 0;

            if (Session[Common.GUEST_BOOKED_PROFESSION_ID] != null)
            {
                // Defaults to 0 when SelectAppointment has not stored a profession. The value is
                // passed to BGConfirmApp as its last argument.
                processAppID = (int)Session[Common.GUEST_BOOKED_PROFESSION_ID];
            }

            int? tempPatientID = null;

            ViewBag.ConfirmApp = false;
            // A supplied password means an account is being created, which triggers the activation
            // email further down.
            if (!string.IsNullOrEmpty(Model.Password))
            {
                ViewBag.ConfirmApp = true;
            }

            using (var db = new FrontDeskEntities(Connection.GetConnectionString()))
            {
                // If the reserved appointment row no longer exists, the reservation is treated as
                // lapsed. Every reservation in the session list is released before the error is
                // shown.
                if (!db.Appoints.Any(a => a.AppointmentID == reservedApp.AppointmentID))
                {
                    var appointmentIDs = ((List<Appointment>)Session[Common.RESERVED_APP_INFO]).Select(x => x.AppointmentID).ToArray();

                    clientUtil.RemoveReservedAppsByID(appointmentIDs);

                    return PartialView(Partial_serr);
                }

                var existingClient = Session[Common.EXISTING_CLIENT] != null ? Convert.ToBoolean(Session[Common.EXISTING_CLIENT]) : false;

                // Must run before AddObject. SaveChanges must then complete so that
                // PendingClientID holds a value before the temporary patient is created from it.
                Model.SetupPendingClient(existingClient, ViewBag.ConfirmApp);

                db.BGPendingClients.AddObject(Model);
                db.SaveChanges();

                tempPatientID = db.BGCreateTemporaryPatient(Model.PendingClientID, reservedApp.PractitionerID).FirstOrDefault();

                // The activation email goes out before the temporary patient ID is checked, so it
                // is sent even when the steps after it fail. The link is the first BGSystemDatas
                // URL plus the confirm path and the activation code.
                if (ViewBag.ConfirmApp)
                {
                    //Send activation email here
                    var e = new EmailUtility();

                    e.SendEmail(
                        new EmailAddressActivation(
                            Model,
                            Model.Email,
                            string.Concat(db.BGSystemDatas.Select(s => s.URL).First(), "Account/ConfirmEmail?BGResetCode=", Model.ActivationCode)
                        )
                    );
                }

                // A null or non-positive patient ID ends the flow with the error partial.
                if (!tempPatientID.HasValue || tempPatientID.Value <= 0)
                {
                    return PartialView(Partial_serr);
                }

                // Returns the confirmed appointment's ID. Null or -1 means the slot could not be
                // booked.
                var resID = db.BGConfirmApp(tempPatientID.Value, reservedApp.AppointmentID, reservedApp.AppTypeID, processAppID).FirstOrDefault();

                if (!resID.HasValue || resID.Value == -1)
                {
                    //specific app not available, refresh screen
                    return PartialView(Partial_serr);
                }
                else
                {
                    // On success, every temporary reservation held in session is released,
                    // including the one just confirmed.
                    var appointmentIDs = ((List<Appointment>)Session[Common.RESERVED_APP_INFO]).Select(x => x.AppointmentID).ToArray();

                    //Remove temporary reservations
                    clientUtil.RemoveReservedAppsByID(appointmentIDs);

                    //Send ticket to front desk
                    clientUtil.SendFDBookingMessage(Model, true, false);

                    resultApp = clientUtil.GetAppointmentByID(resID.Value);

                    // Both the audit log and the receipt below use Email, falling back to
                    // ClientEmail when Email is empty.
                    new AuditUtility().LogNewGuestAppointment(
                        new ClinicUtility().ClientIPAddress(Request),
                        (!string.IsNullOrEmpty(Model.Email) ? Model.Email : Model.ClientEmail),
                        reservedApp.AppTime,
                        reservedApp.PractitionerName,
                        Model.ExistingClient
                    );

                    //Send confirm email here
                    var e = new EmailUtility();

                    e.SendEmail(
                        new EmailAppointmentReceipt(
                            tempPatientID.Value,
                            (!string.IsNullOrEmpty(Model.Email) ? Model.Email : Model.ClientEmail)
                            , resultApp
                        )
                    );
                }
            }

            // The temporary patient ID is kept in session as the marker that this booking
            // completed.
            Session[Common.APP_CONFIRMED] = tempPatientID;

            return PartialView(Mobile.Views.Shared.Controls.NewAppComplete, new NewAppComplete(resultApp));
        }

        [HttpPost]
        public JsonResult FilterLocations(bool IsNewCust)
        {
            var fl = new FilterLocations((Config)Session[Common.CONFIG]);

            if (fl.Locations.Count == 0 || fl.LocsWithProfs.Count == 0)
            {
                ViewBag.FilterMethod = 5;
                // The MultiPurposePartial2 session flag is true only while the view renders to a
                // string, and is reset right after.
                Session[Mobile.Views.Shared.Components.MultiPurposePartial2.ToString()] = true;
                var rtnStr = MultiViewHelper.RenderRazorViewToString(ControllerContext, Mobile.Views.Shared.Controls.GuestSelectApptForm, null);
                Session[Mobile.Views.Shared.Components.MultiPurposePartial2.ToString()] = false;

                return Json(new
                {
                    Returning = rtnStr
                });
            }
            else
            {
                // Two fragments come back from the same model: the location list and a second list
                // component.
                var rtnLocs = MultiViewHelper.RenderRazorViewToString(ControllerContext, Mobile.Views.Shared.Controls.ListOfLocations, fl);
                var rtnProfs = MultiViewHelper.RenderRazorViewToString(ControllerContext, Mobile.Views.Shared.Components.ListOfLocs, fl);
                return Json(new
                {
                    Locs = rtnLocs,
                    Profs = rtnProfs
                });
            }
        }

        [HttpPost]
        public ActionResult FilterPractitioners(int LocationID, int ProfessionID, bool IsNewCust)
        {
            // The filter receives "is existing client" as the inverse of IsNewCust.
            var fp = new FilterPractitioners((Config)Session[Common.CONFIG], LocationID, ProfessionID, !IsNewCust);

            return PartialView(fp);
        }

        [HttpPost]
        public ActionResult FilterAppTypes(int PracID, int ProfessionID, int LocationID, bool Initial)
        {
            var Model = new FilterAppTypesGuest(PracID, ProfessionID, LocationID, Initial);

            return PartialView(Model);
        }

        /// <summary>
        /// Calls the reserved-appointment removal timer and always answers true.
        /// </summary>
        [HttpPost]
        public ActionResult ReserveAppointments()
        {
            var cu = new ClinicUtility();
            cu.ReservedGuestAppRemovalTimer();
            return Json(true);
        }

        /// <summary>
        /// A null array is skipped. Otherwise the listed reservation IDs are released, and the
        /// answer is always true.
        /// </summary>
        [HttpPost]
        public ActionResult StepBack(int[] Apps)
        {
            if (Apps != null)
            {
                var cu = new ClinicUtility();

                cu.RemoveReservedAppsByID(Apps);
            }

            return Json(true);
        }

        /// <summary>
        /// Returns the ongoing-care check for the profession as JSON.
        /// </summary>
        [HttpPost]
        public ActionResult OngoingCare(int ProfessionID)
        {
            var cu = new ClinicUtility();
            return Json(cu.CheckOngoingCareForProfession(ProfessionID));
        }

        /// <summary>
        /// Passes the clinic's cancel and reschedule thresholds, the reason requirement, the
        /// location phones and the guest permission flags to the form, which shows the posted
        /// appointments.
        /// </summary>
        [HttpPost]
        public ActionResult ScheduledAppointments(List<ReschedulableAppointment> apps)
        {
            var cu = new ClinicUtility();
            ViewBag.CancellationThreshold = cu.CancellationThreshold;
            ViewBag.RescheduleThreshold = cu.RescheduleThreshold;
            ViewBag.ReasonRequired = cu.RequestCancellationReason;

            ViewBag.ClinicPhones = cu.LocationPhones();
            ViewBag.GuestCanReschedule = GlobalConfig.GuestCanReschedule;
            ViewBag.GuestCanCancel = GlobalConfig.GuestCanCancel;

            return PartialView(Mobile.Views.Shared.Controls.GuestHomeRescheduleCancelAppForm, apps);
        }

        [HttpPost]
        public JsonResult UpdateAppointmentNote(AppointmentNote Model)
        {
            // The result of saving the note is returned as JSON.
            var cu = new ClinicUtility();

            return Json(cu.SetAppointmentNote(Model));
        }

        /// <summary>
        /// Renders the same "cannot book" form as FilterLocations does when nothing is available,
        /// and returns it as the Returning string.
        /// </summary>
        [HttpPost]
        public JsonResult CannotMakeAppJSON()
        {
            ViewBag.FilterMethod = 5;
            Session[Mobile.Views.Shared.Components.MultiPurposePartial2.ToString()] = true;
            var rtnStr = MultiViewHelper.RenderRazorViewToString(ControllerContext, Mobile.Views.Shared.Controls.GuestSelectApptForm, null);
            Session[Mobile.Views.Shared.Components.MultiPurposePartial2.ToString()] = false;
            return Json(new
            {
                Returning = rtnStr
            });
        }

        /// <summary>
        /// The JSON shape of MoreTimesTime. Both values are minute offsets from midnight and either
        /// may be null.
        /// </summary>
        private class TimeRange
        {
            public int? TimeFrom { get; set; }

            public int? TimeTo { get; set; }
        }
    }
}
