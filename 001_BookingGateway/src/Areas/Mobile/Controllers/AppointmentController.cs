/*
 * Runs the mobile client appointment-booking wizard: New or Reschedule opens the Booking view,
 * SelectPractitioner picks the client and practitioner, and the date/time, more-times and
 * expanded-search posts each build a SelectAppointment of offered slots. The SelectAppointment
 * post then confirms or reschedules the chosen slot, emails a receipt and writes an audit entry.
 * Actions share state through the session: "Config" holds the linked accounts, the primary client
 * and the email, and "ClientID" is the client currently being booked for, which several actions
 * overwrite. CancelAppointment stores "PrevApp" and "PrevClientID", which New reads back when
 * called with from=reschedule. Reserved appointments are released when a booking starts, after it
 * completes, and on StepBack.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Web.Mvc;
using BookingGateway.Models;
using BookingGateway.Utilities;
using Newtonsoft.Json;

namespace BookingGateway.Areas.Mobile.Controllers
{
    /// <summary>
    /// Almost every action casts Session["Config"] to Config and reads a member from it, so if that
    /// session entry is missing the action throws a NullReferenceException.
    /// </summary>
    [ConfiguredCorrectly]
    public class AppointmentController : BaseController
    {

        public AppointmentController() : base()
        { }

        //GET: /Appointment/
        [ClientExists]
        [MyAuthorize(Roles = "Client")]
        public ActionResult Index()
        {
            // No list is rendered here; the request is redirected to the MyAppointmentsAndClasses
            // index.
            return RedirectToAction("Index", "MyAppointmentsAndClasses");
        }

        //GET: /Appointment/New
        [ClientExists]
        [MyAuthorize(Roles = "Client")]
        public ActionResult New()
        {
            // A guest session may book only when GlobalConfig.GuestCanBook is set; otherwise the
            // request goes to the error page.
            if (((Config)Session["Config"]).GuestClient && !Utilities.GlobalConfig.GuestCanBook)
            {
                return RedirectToAction("Error", "Home");//error page with guests not allowed message
            }
            else
            {
                // This path follows a cancellation: CancelAppointment stored the previous client
                // and app ID, and the active client is restored from them. If PrevApp does not
                // parse, AppID stays 0; if PrevApp is missing, ToString throws.
                if (Request.QueryString["from"] == "reschedule")
                {
                    Session["ClientID"] = Session["PrevClientID"];
                    int AppID;
                    int.TryParse(Session["PrevApp"].ToString(), out AppID);
                    // Reservations still held for this client from an earlier attempt are released
                    // before a fresh Booking model is built.
                    new ClinicUtility().RemoveReservedAppsPerClient(Convert.ToInt32(Session["ClientID"]));
                    // Both branches render the same "Booking" view; IsMobile only decides between
                    // a full view and a partial.
                    if (new ClinicUtility().IsMobile(Request, Session))
                    {
                        return View("Booking", new Booking(AppID));
                    }
                    return PartialView("Booking", new Booking(AppID));
                }
                else
                {
                    new ClinicUtility().RemoveReservedAppsPerClient(Convert.ToInt32(Session["ClientID"]));
                    if (new ClinicUtility().IsMobile(Request, Session))
                    {
                        return View("Booking", new Booking());
                    }
                    return PartialView("Booking", new Booking());
                }
            }
        }

        //GET: /Appointment/Reschedule/5
        [MyAuthorize(Roles = "Client")]
        [ClientExists]
        public ActionResult Reschedule(string id)
        {
            int appID;
            ClinicUtility cu = new ClinicUtility();
            // A non-numeric id, or an appointment that fails the check below, falls through to the
            // error redirect.
            if (int.TryParse(id, out appID))
            {
                // Ownership is checked against every linked client ID, not only the active one, so
                // a user can reschedule an appointment of a linked account.
                if (cu.VerifyClientAppReschedule(((Config)(Session["Config"])).LinkedAccounts.Select(la => la.ClientID).ToList(),appID))
                {
                    if (new ClinicUtility().IsMobile(Request, Session))
                    {
                        return View("Booking", new Booking(cu.GetPractitionerForApp(appID), appID));
                    }
                    else
                    {
                        return PartialView("Booking", new Booking(cu.GetPractitionerForApp(appID), appID));
                    }
                }
            }
            return RedirectToAction("Error", "Home");//error page with not allowed message
        }

        //GET: /Appointment/SwitchClient
        [MyAuthorize(Roles = "Client")]
        [ClientExists]
        public ActionResult SwitchClient(int ClientID)
        {
            // A ClientID that is not among the linked accounts is replaced by the logged-in user's
            // ID, which is the identity name converted to an int.
            if (!((Config)(Session["Config"])).LinkedAccounts.Any(la => la.ClientID == ClientID))
            {
                ClientID = Convert.ToInt32(User.Identity.Name); //if user tries to be someone they are not linked too
            }
            Session["ClientID"] = ClientID;
            
            // These flags tell the SelectPractitioner view that this is a new booking, not a
            // reschedule.
            ViewBag.IsReschedule = false;
            ViewBag.CanBook = true;
            // Single throws if the chosen ID is still not in LinkedAccounts or appears there more
            // than once.
            LinkedAccount LinkAcc = ((Config)(Session["Config"])).LinkedAccounts.Single(l => l.ClientID == ClientID);
            return PartialView("SelectPractitioner", new SelectPractitioner((Config)Session["Config"], LinkAcc));
        }

    

        //GET: /Appointment/SelectPractitioner
        [MyAuthorize(Roles = "Client")]        
        [ClientExists]
        public ActionResult SelectPractitioner(int PractitionerID, int AppointmentID)
        {
            ClinicUtility cu = new ClinicUtility();


            LinkedAccount LinkAcc;

            ClientUtility c = new ClientUtility();
            // The primary account is looked up in the session copy of the list (First throws if it
            // is absent). The linked accounts are then reloaded from ClientUtility, and the
            // session list is replaced so that later checks use the current links.
            int val = ((Config)Session["Config"]).LinkedAccounts.First(a => a.ClientID == ((Config)Session["Config"]).PrimaryClientID).ClientID;
            List<LinkedAccount> accountacces = c.GetLinkedAccounts(val);
            ((Config)Session["Config"]).LinkedAccounts = accountacces;



            // A positive AppointmentID means a reschedule: the active client becomes the
            // appointment's owner and the ID is kept in ReschedAppID. Otherwise ReschedAppID is
            // cleared.
            if (AppointmentID > 0)
            {
                Appointment app = cu.GetAppointmentByID(AppointmentID);
                if (app != null)
                {
                    Session["ClientID"] = app.ClientID;
                }
                Session["ReschedAppID"] = AppointmentID;
            }
            else
            {
                Session["ReschedAppID"] = null;
            }

            // The fallback stores the identity name as a string; the parse further down handles
            // either type.
            if (Session["ClientID"] == null)
            {
                Session["ClientID"] = User.Identity.Name;
            }

            // If the refreshed links no longer include the primary client, the CannotMakeApp view
            // is shown with reason 4. Clinic is set to the practitioner's location, or to an empty
            // string when no practitioner was given.
            if (!accountacces.Any(a => a.ClientID == ((Config)Session["Config"]).PrimaryClientID))
            {
                ViewBag.CannotMakeAppReason = 4;
                ViewBag.GoToURL = string.Empty;
                if (PractitionerID > 0)
                {
                    Session["Clinic"] = cu.GetLocationForPrac(PractitionerID);
                }
                else
                {
                    Session["Clinic"] = "";
                }
                return PartialView("CannotMakeApp");
            }

            // A non-numeric ClientID becomes 0, which matches no account, so the primary-account
            // fallback below takes over.
            int id = int.TryParse(Session["ClientID"].ToString(),out id) ?  id : 0;
            LinkAcc = accountacces.Where(a => a.ClientID == id).SingleOrDefault();

            // A client that is not linked, or is linked without AppointmentAccess, is swapped for
            // the primary. For example, if session ClientID 12 is linked with AppointmentAccess
            // false, the session is reset to the primary client's ID.
            if (LinkAcc == null || LinkAcc.AppointmentAccess == false)
            {
                LinkAcc = accountacces.Where(a => a.ClientID == ((Config)Session["Config"]).PrimaryClientID).First();
                Session["ClientID"] = LinkAcc.ClientID;
            }
            ViewBag.IsReschedule = AppointmentID > 0;

            // There are three outcomes. With no practitioner, the default model is built; if both
            // AppTypeID and AppTypeProfessionID come back as -1, the _RedirectToBooking partial is
            // returned instead. With a practitioner but no appointment, that practitioner is
            // preselected. With both, the reschedule model is built.
            if (PractitionerID <= 0)
            {
                SelectPractitioner mod = new SelectPractitioner((Config)Session["Config"], LinkAcc);
                if (mod.AppTypeID == -1 && mod.AppTypeProfessionID == -1)
                {
                    return PartialView("_RedirectToBooking", mod);
                }
                return PartialView(mod);
            }
            else if (AppointmentID <= 0)
            {
                return PartialView(new SelectPractitioner((Config)Session["Config"], LinkAcc, PractitionerID));
            }
            else
            {
                return PartialView(new SelectPractitioner((Config)Session["Config"], LinkAcc, PractitionerID, AppointmentID));
            }
        }

        //GET /Appointment/GetDefaultsForClient
        [MyAuthorize(Roles = "Client")]
        [ClientExists]
        public ActionResult GetDefaultsForClient(int ClientID)
        {
            string output = string.Empty;
            ClinicUtility cu = new ClinicUtility();
            ClientUtility c = new ClientUtility();
            // The linked accounts are refreshed here as in SelectPractitioner. SingleOrDefault
            // gives null for an unlinked ClientID, and that null is passed on to the model.
            int val = ((Config)Session["Config"]).LinkedAccounts.First(a => a.ClientID == ((Config)Session["Config"]).PrimaryClientID).ClientID;
            List<LinkedAccount> accountacces = c.GetLinkedAccounts(val);
            ((Config)Session["Config"]).LinkedAccounts = accountacces;

            LinkedAccount LinkAcc = accountacces.SingleOrDefault(l => l.ClientID == ClientID);
            SelectPractitioner mod = new SelectPractitioner((Config)Session["Config"], LinkAcc);
            // The reply is pipe-delimited: location|profession|practitioner IDs. For example,
            // location 3, profession 7 and practitioners 11 and 14 give "3|7|11|14"; with no
            // default practitioners the reply is "3|7|".
            output = mod.LocationID.ToString()
                    + "|" + mod.AppTypeProfessionID.ToString()
                    + "|" + String.Join("|", mod.DefaultPractitioners.Select(p => p.PractitionerID).ToArray());
            return Content(output);
        }

        //GET /Appointment/CanClientMakeBooking
        [ClientExists]
        [MyAuthorize(Roles = "Client")]
        public ActionResult CanClientMakeBooking()
        {
            // The answer starts as true, and the empty catch keeps that value if anything inside
            // throws. The reply is the lowercase text "true" or "false".
            bool value = true;
            try
            {
                int clientID = Convert.ToInt32(Session["ClientID"]);
                ClinicUtility cu = new ClinicUtility();
                value = cu.ClientCanMakeAppointments(clientID);

            }
            catch {}
            return Content(value.ToString().ToLower());
        }

        //POST: /Appointment/SelectPractitioner
        [ClientExists]
        [MyAuthorize(Roles = "Client")]
        [HttpPost]
        public ActionResult SelectPractitioner(SelectPractitioner Model)
        {
            // The posted ClientID is adopted only if it is a linked account; otherwise the
            // existing session client is used.
            if (((Config)Session["Config"]).LinkedAccounts.Any(a => a.ClientID == Model.ClientID))
            {
                Session["ClientID"] = Model.ClientID;
            }

            ClinicUtility cu = new ClinicUtility();
            string GoToURL;
            // A result of 0 moves on to the date/time step. Any other value is passed to
            // CannotMakeApp as the reason code, the GoToURL out value is shown as ProfessionName,
            // and howmany becomes MonthsSinceLastApp.
            int doWeShowTheMoreSearchOptions = cu.CanMakeAppointment(Model.AppTypeProfessionID,
                                    Convert.ToInt32(Session["ClientID"]), Model.ConditionHasNotChanged, out GoToURL, out int howmany);
            SelectDateTime dt = new SelectDateTime(Model);
            List<SelectListItem> allTimes = new List<SelectListItem>();
            List<SelectListItem> allTimes2 = new List<SelectListItem>();
            // Both dropdowns hold minutes after midnight in 30-minute steps. "From" runs from
            // MinTime to MaxTime-30 and "To" from MinTime+30 to MaxTime. For example, MinTime 480
            // and MaxTime 600 give From 8:00AM–9:30AM and To 8:30AM–10:00AM.
            int Interval = 30;
            int i;

            int mintimevalue = dt.MinTime;
            int maxtimevalue = dt.MaxTime;
            for (i = mintimevalue; i <= maxtimevalue - Interval; i = i + Interval)
            {
                SelectListItem item = new SelectListItem();
                item.Value = i.ToString();
                // Adding the minutes to today's midnight turns the offset into a clock label, so
                // 510 becomes "8:30AM".
                item.Text = System.DateTime.Today.AddMinutes(i).ToString("h:mmtt");
                allTimes.Add(item);
            }

            i = mintimevalue + Interval;
            for (; i <= maxtimevalue; i = i + Interval)
            {
                SelectListItem item = new SelectListItem();
                item.Value = i.ToString();
                item.Text = System.DateTime.Today.AddMinutes(i).ToString("h:mmtt");
                allTimes2.Add(item);
            }


            ViewBag.FromTime = allTimes;
            ViewBag.ToTime = allTimes2;

            if (doWeShowTheMoreSearchOptions == 0)
            {
                return PartialView("SelectDateTime", dt);
            }
            else
            {
                ViewBag.ProfessionName = GoToURL;
                ViewBag.CannotMakeAppReason = doWeShowTheMoreSearchOptions;
                ViewBag.MonthsSinceLastApp = howmany;
                ViewBag.ConditionChangedFailText = string.Empty;
                // Reason 3 also loads the ongoing-care failure text configured for the profession.
                if (doWeShowTheMoreSearchOptions == 3)
                {
                    ViewBag.ConditionChangedFailText = cu.GetOngoingCareFailMessageForProfession(Model.AppTypeProfessionID);
                }

                // The error view reads the location name from Clinic.
                Session["Clinic"] = cu.GetLocationNameByID(Model.LocationID);
                return PartialView("CannotMakeApp");
            }
        }



        //POST: /Appointment/SelectDateTime
        [MyAuthorize(Roles = "Client")]
        [HttpPost]
        [ClientExists]
        public ActionResult SelectDateTime(SelectDateTime Model)
        {
            // PractitionerIDs is a comma-separated list, and the first entry's location becomes
            // the Clinic. int.Parse throws if that entry is empty or not numeric.
            Session["Clinic"] = new ClinicUtility().GetLocationForPrac(int.Parse(Model.PractitionerIDs.Split(new char[] { ',' }).First()));
            SelectAppointment app = new SelectAppointment(Model, Convert.ToInt32(Session["ClientID"]), Model.FindingNextAvailable);

            return PartialView("SelectAppointment", app);
        }


        //POST: /Appointment/GetMoreTimes
        [MyAuthorize(Roles = "Client")]
        [HttpPost]
        [ClientExists]
        public ActionResult GetMoreTimes(SelectDateTime Model, string MoreTimesDate, string MoreTimesTime, string MoreTimesModifier)
        {

            Session["Clinic"] = new ClinicUtility().GetLocationForPrac(int.Parse(Model.PractitionerIDs.Split(new char[] { ',' }).First()));
            // The date must match "MMM d, yyyy" in the invariant culture; any other format throws
            // a FormatException.
            DateTime date = DateTime.ParseExact(MoreTimesDate, "MMM d, yyyy", CultureInfo.InvariantCulture);

            // MoreTimesTime is a JSON array of TimeSlot objects. Element 0 is read without a count
            // check, so an empty array throws.
            var TimeObject = JsonConvert.DeserializeObject<List<TimeSlot>>(MoreTimesTime);

            // A positive modifier is a minute offset to resume from. A blank value or one below 1
            // becomes null, which switches the search to next-available mode. A non-numeric value
            // makes int.Parse throw.
            int? mod = null;
            if (!string.IsNullOrWhiteSpace(MoreTimesModifier))
            {
                mod = int.Parse(MoreTimesModifier);
                if (mod < 1)
                {
                    mod = null;
                }
            }
            bool FindingNextAvailable = !mod.HasValue;
            SelectAppointment Model2 = null;
            // With a start time, the search runs from the chosen date to AppMonthsInAdvance months
            // ahead, using the first slot's time bounds. The anchor is the date plus the modifier
            // or TimeFrom: TimeFrom 540 with no modifier gives 9:00, and modifier 600 gives 10:00.
            // TimeTo.Value throws if only TimeFrom was supplied.
            if (TimeObject[0].TimeFrom.HasValue)
            {
                Model.StartDate = date;
                Model.EndDate = System.DateTime.Today.AddMonths(Utilities.GlobalConfig.AppMonthsInAdvance);
                Model.StartTime = TimeObject[0].TimeFrom.Value;
                Model.EndTime = TimeObject[0].TimeTo.Value;
                DateTime firstAppTimeSpecific = date.AddMinutes(mod.HasValue ? mod.GetValueOrDefault() : TimeObject[0].TimeFrom.Value);


                // A second slot supplies the later window: its start is the modifier if one was
                // given, otherwise the slot's TimeFrom, and its end is the slot's TimeTo.
                if (TimeObject.Count > 1)
                {
                    int? firstint = mod.HasValue ? mod : TimeObject[1].TimeFrom;
                    int? endint = TimeObject[1].TimeTo;
                    Model2 = new SelectAppointment(Model, Convert.ToInt32(Session["ClientID"]), FindingNextAvailable,
                                                          firstAppTimeSpecific, firstint, endint);
                }
                else
                {
                    Model2 = new SelectAppointment(Model, Convert.ToInt32(Session["ClientID"]), FindingNextAvailable,
                                                      firstAppTimeSpecific, null, null);
                }
            }
            else
            {
                // Without a start time, no anchor or window is passed and the model searches on
                // its own bounds.
                Model2 = new SelectAppointment(Model, Convert.ToInt32(Session["ClientID"]), FindingNextAvailable,
                                                      null, null, null);
            }

            if (Model2 != null && Model2.ReservedAppointments != null && Model2.ReservedAppointments.Count > 0)
            {

                // Dates are compared as formatted strings, which amounts to comparing calendar
                // days.
                string AcceptableDate = date.ToString("MMM d, yyyy");
                for (var i = 0; i < Model2.ReservedAppointments.Count; i++)
                {
                    Appointment MyApp = Model2.ReservedAppointments[i];
                    string MyAppDate = MyApp.AppTime.Date.ToString("MMM d, yyyy");
                    //ignore appointments not on the accepted day
                    if (!MyAppDate.Equals(AcceptableDate))
                    {
                        // Off-day reservations are moved into NextAvailableReservedAppointments
                        // rather than dropped. The i-- makes up for the removal so the element
                        // that shifts into slot i is not skipped.
                        Model2.ReservedAppointments.Remove(MyApp);
                        i--;
                        if (Model2.NextAvailableReservedAppointments == null)
                        {
                            Model2.NextAvailableReservedAppointments = new List<Appointment>();
                        }
                        Model2.NextAvailableReservedAppointments.Add(MyApp);
                    }
                }
                // The last-time bound is recomputed only when at least one reservation is left on
                // the requested day.
                if (Model2.ReservedAppointments.Count > 0)
                {
                    Model2.UpdateLastAppTimeSpecific();
                }
            }
            else if (Model2 != null)
            {//we didnt find any appointments... so pass it back to our model with the bounds of ourr original query
                if (TimeObject[0].TimeFrom.HasValue)
                {
                    // The first and last times both become the date plus the first slot's
                    // TimeFrom.
                    Model2.FirstAppTimeSpecific = Model2.LastAppTimeSpecific = date.AddMinutes(TimeObject.First().TimeFrom.Value);
                }
            }

            return PartialView("SelectAppointment", Model2);
        }


        //POST: /Appointment/SelectDateTimeExpandedSearch
        [ClientExists]
        [MyAuthorize(Roles = "Client")]
        [HttpPost]
        public ActionResult SelectDateTimeExpandedSearch(SelectDateTime Model, string Days_0, string Days_1, string Days_2, string Days_3, string Days_4, string Days_5, string Days_6)
        {

            // If no weekday boxes were posted, the days come from AvailableDaysForPracs across
            // every listed practitioner; otherwise the posted boxes decide.
            if (string.IsNullOrEmpty(Days_0) && string.IsNullOrEmpty(Days_1) && string.IsNullOrEmpty(Days_2)
                && string.IsNullOrEmpty(Days_3) && string.IsNullOrEmpty(Days_4) && string.IsNullOrEmpty(Days_5) && string.IsNullOrEmpty(Days_6))
            {
                Model.Days = new ClinicUtility().AvailableDaysForPracs(Model.PractitionerIDs.Split(new char[] { ',' }).Select(n => int.Parse(n)).ToArray());
            }
            else
            {
                Model.Days = DaysToDaysArray(Days_0, Days_1, Days_2, Days_3, Days_4, Days_5, Days_6);
            }
            return PartialView("SelectDateTimeExpandedSearchResults", Model);

        }


        //POST: /Appointment/SelectDateTimeExpandedSearchResultsResults
        [ClientExists]
        [MyAuthorize(Roles = "Client")]
        [HttpPost]
        public ActionResult SelectDateTimeExpandedSearchResultsResults(SelectDateTime Model, string Days_0, string Days_1, string Days_2, string Days_3, string Days_4, string Days_5, string Days_6)
        {
            // The days are chosen by the same rule as the expanded-search form, and then a
            // SelectAppointment is built for them.
            if (string.IsNullOrEmpty(Days_0) && string.IsNullOrEmpty(Days_1) && string.IsNullOrEmpty(Days_2)
                && string.IsNullOrEmpty(Days_3) && string.IsNullOrEmpty(Days_4) && string.IsNullOrEmpty(Days_5) && string.IsNullOrEmpty(Days_6))
            {
                Model.Days = new ClinicUtility().AvailableDaysForPracs(Model.PractitionerIDs.Split(new char[] { ',' }).Select(n => int.Parse(n)).ToArray());
            }
            else
            {
                Model.Days = DaysToDaysArray(Days_0, Days_1, Days_2, Days_3, Days_4, Days_5, Days_6);
            }

            Session["Clinic"] = new ClinicUtility().GetLocationForPrac(int.Parse(Model.PractitionerIDs.Split(new char[] { ',' }).First()));

            SelectAppointment app = new SelectAppointment(Model, Convert.ToInt32(Session["ClientID"]), Model.FindingNextAvailable);
            return PartialView("SelectAppointment", app);
        }

        /// <summary>
        /// Index i of the result is true when Days_i is any non-empty value. For example, Days_1 =
        /// "on" with the rest empty gives [false, true, false, false, false, false, false].
        /// </summary>
        public bool[] DaysToDaysArray(string Days_0, string Days_1, string Days_2, string Days_3, string Days_4, string Days_5, string Days_6)
        {
            bool[] Days = new bool[7];
            Days[0] = !string.IsNullOrEmpty(Days_0);
            Days[1] = !string.IsNullOrEmpty(Days_1);
            Days[2] = !string.IsNullOrEmpty(Days_2);
            Days[3] = !string.IsNullOrEmpty(Days_3);
            Days[4] = !string.IsNullOrEmpty(Days_4);
            Days[5] = !string.IsNullOrEmpty(Days_5);
            Days[6] = !string.IsNullOrEmpty(Days_6);
            return Days;
        }

        //POST: /Appointment/SelectAppointment
        [MyAuthorize(Roles = "Client")]
        [HttpPost]
        [ClientExists]
        public ActionResult SelectAppointment(SelectAppointment Model)
        {
            ClinicUtility cu = new ClinicUtility();
            Appointment Booking;
            // The order of checks matters. If the session client owns RescheduleAppointmentID, the
            // appointment is rescheduled; if the ID is 0 or less, a new booking is confirmed; a
            // positive ID the client does not own goes straight to NewAppUnavailable.
            if (cu.VerifyClientApp(Convert.ToInt32(Session["ClientID"]), Model.RescheduleAppointmentID))
            {
                Booking = new ClinicUtility().RescheduleAppointment(Convert.ToInt32(Session["ClientID"]), Model.RescheduleAppointmentID, Model.SelectedAppointment, Model.AppTypeID, Model.ProfessionID);
            }
            else if (Model.RescheduleAppointmentID <= 0)
            {
                Booking = new ClinicUtility().ConfirmAppointment(Convert.ToInt32(Session["ClientID"]), Model.SelectedAppointment, Model.AppTypeID, Model.ProfessionID);
            }
            else
            {
                return PartialView("NewAppUnavailable");
            }

            // A null Booking means the slot could not be confirmed, so the unavailable view is
            // shown.
            if (Booking != null)
            {
                int ClientID = Convert.ToInt32(Session["ClientID"]);
                string Email = ((Config)Session["Config"]).ClientEmail;
                // After a successful booking, the client's remaining reservations are released and
                // the receipt goes to the email address in Config.
                cu.RemoveReservedAppsPerClient(ClientID);

                EmailUtility eu = new EmailUtility();
                eu.SendEmail(new EmailAppointmentReceipt(ClientID, Email, Booking));

                // The audit entry type follows RescheduleAppointmentID: 0 or less is logged as
                // new, and a positive ID as a reschedule.
                if (Model.RescheduleAppointmentID <= 0)
                {
                    new AuditUtility().LogNewAppointment(new ClinicUtility().ClientIPAddress(Request), Email, Booking.AppTime, Booking.PractitionerName);
                }
                else
                {
                    new AuditUtility().LogRescheduleAppointment(new ClinicUtility().ClientIPAddress(Request), Email, Booking.AppTime, Booking.PractitionerName);
                }

                return PartialView("NewAppComplete", new NewAppComplete(Booking));
            }
            else
            {
                return PartialView("NewAppUnavailable");
            }
        }


        //POST: /Appointment/FilterPractitioners
        [MyAuthorize(Roles = "Client")]
        [HttpPost]
        [ClientExists]
        public ActionResult FilterPractitioners(int LocationID, int ProfessionID, int? ClientID)
        {
            // If ClientID is not supplied, the session client is used.
            return PartialView("~/Areas/Mobile/Views/Shared/_FilterPractitioners.cshtml", new FilterPractitioners((Config)Session["Config"], LocationID, ProfessionID, ClientID ?? Convert.ToInt32(Session["ClientID"])));
        }

        //POST: /Appointment/FilterAppTypes
        [HttpPost]
        [ClientExists]
        [MyAuthorize(Roles = "Client")]
        public ActionResult FilterAppTypes(int ClientID, int PracID, int ProfessionID, int LocationID)
        {
            FilterAppTypes FAT = new FilterAppTypes(ClientID, PracID, ProfessionID, LocationID);
            return PartialView(FAT);
        }

        //POST /Appointment/CancelAppointment
        [ClientExists]
        [HttpPost]
        [MyAuthorize(Roles = "Client")]
        public ActionResult CancelAppointment(int AppointmentID, int ClientID, string Reason)
        {
            // A ClientID of 0 means the logged-in user. The cancel then goes ahead only for a
            // linked account; otherwise success is false.
            if (ClientID == 0)
            {
                ClientID = Convert.ToInt32(User.Identity.Name);
            }

            if (!((Config)Session["Config"]).LinkedAccounts.Any(a => a.ClientID == ClientID))
            {
                return Json(new { success = false });
            }
            else
            {
                int AppID;
                string Email = ((Config)Session["Config"]).ClientEmail;
                bool result = new ClinicUtility().CancelAppointment(AppointmentID, Reason, ClientID, new ClinicUtility().ClientIPAddress(Request), Email, out AppID);
                // The appointment ID returned by the cancel and the client are stored for a
                // follow-up call to New with from=reschedule.
                Session["PrevApp"] = AppID;
                Session["PrevClientID"] = ClientID;
                return Json(new { success = result });
            }

        }


        //POST /Appontment/ReserveAppointments
        [ClientExists]
        [HttpPost]
        [MyAuthorize(Roles = "Client")]
        public ActionResult ReserveAppointments()
        {
            // The reply is always true and does not depend on what the timer call does.
            new ClinicUtility().ReservedAppRemovalTimer();
            return Json(true);
        }

        //POST /Appontment/StepBack
        [HttpPost]
        [MyAuthorize(Roles = "Client")]
        [ClientExists]
        public ActionResult StepBack(int[] Apps)
        {
            // A null array is ignored; otherwise the listed reservations are released by ID.
            if (Apps != null)
            {
                new ClinicUtility().RemoveReservedAppsByID(Apps);
            }
            return Json(true);
        }

        //GET /Appointment/OngoingCare
        [ClientExists]
        [MyAuthorize(Roles = "Client")]
        public ActionResult OngoingCare(int ProfessionID)
        {
            return Json(new ClinicUtility().CheckOngoingCareForProfession(ProfessionID));
        }

        //GET: Appointment/UpdateAppointmentNote
        [ClientExists]
        [MyAuthorize(Roles = "Client")]
        public ActionResult UpdateAppointmentNote(int ID)
        {
            ClinicUtility cu = new ClinicUtility();
            // Access is allowed if any linked account owns the appointment; otherwise a 401 is
            // returned.
            if (!((Config)Session["Config"]).LinkedAccounts.Any(a => cu.VerifyClientApp(a.ClientID, ID)))
            {
                return new HttpStatusCodeResult(401, "Unauthorized");
            }

            ViewBag.ID = ID;
            return PartialView("~/Areas/Mobile/Views/Appointment/_UpdateAppointmentNote.cshtml", cu.GetAppointmentNote(ID));
        }


        //POST: Appointment/UpdateAppointmentNote
        [HttpPost]
        [ClientExists]
        [MyAuthorize(Roles = "Client")]
        public JsonResult UpdateAppointmentNote(BookingGateway.Models.AppointmentNote Model)
        {
            ClinicUtility cu = new ClinicUtility();
            // The POST applies the same ownership rule as the GET, but returns false instead of a
            // 401.
            if (!((Config)Session["Config"]).LinkedAccounts.Any(a => cu.VerifyClientApp(a.ClientID, Model.AppointmentID)))
            {
                return Json(false);
            }

            return Json(cu.SetAppointmentNote(Model));
        }

        //POST: /Appointment/ChangeApp
        [HttpPost]
        [MyAuthorize(Roles = "Client")]
        [ClientExists]
        public ActionResult ChangeApp(int AppID, int ClientID)
        {
            if (!((Config)Session["Config"]).LinkedAccounts.Any(a => a.ClientID == ClientID))
            {
                return new HttpStatusCodeResult(401, "Unauthorized");
            }

            ClinicUtility cu = new ClinicUtility();
            // The cancellation-reason setting and the cancel and reschedule thresholds are passed
            // to the view. Single throws if AppID is not among the client's appointments.
            ViewBag.RCR = cu.RequestCancellationReason;
            ViewBag.CT = cu.CancellationThreshold;
            ViewBag.RT = cu.RescheduleThreshold;
            List<ReschedulableAppointment> dr = new ClientUtility().GetAppointments(ClientID);
            ReschedulableAppointment dr2 = dr.Where(r => r.Appointment.AppointmentID == AppID).Single();
            return PartialView(dr2);
        }

        public ActionResult CannotMakeApp()
        {
            return PartialView("CannotMakeApp");
        }

        public ActionResult NewAppUnavailable()
        {
            return PartialView("NewAppUnavailable");
        }

        [HttpPost]
        public JsonResult CannotMakeAppJSON()
        {
            // The view is rendered to a string with reason 5. ModalView is true only while
            // rendering and is reset to false before the HTML is returned in the JSON.
            ViewBag.CannotMakeAppReason = 5;
            Session["ModalView"] = true;
            string result = MultiViewHelper.RenderRazorViewToString(this.ControllerContext, "CannotMakeApp");
            Session["ModalView"] = false;
            return Json(new { html = result });
        }



        /// <summary>
        /// This class gives the shape of the MoreTimesTime JSON: optional start and end times, in
        /// minutes after midnight, used with AddMinutes.
        /// </summary>
        private class TimeSlot
        {
            public int? TimeFrom { get; set; }
            public int? TimeTo { get; set; }
        }
    }
}
