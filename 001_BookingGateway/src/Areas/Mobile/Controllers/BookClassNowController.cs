/*
 * Runs a mobile class-booking wizard for new guests, where each POST action renders the partial
 * view for the next step. The steps go from class type, to time window and locations, to the
 * available classes, then confirmation, personal details and the completed booking. Steps share
 * state through Session: the request ID, the class list, the selected classes and the chosen
 * AvailableClasses. An earlier step must store each of these before a later step reads it. The
 * final PersonalDetails post saves a pending client, attaches it to the stored request, books the
 * classes and sends emails.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using BookingGateway.Models;
using BookingGateway.Utilities;

namespace BookingGateway.Areas.Mobile.Controllers
{
    [ConfiguredCorrectly]
    public class BookClassNowController : BaseController
    {
        public BookClassNowController()
        {
        }

        public ActionResult Index()
        {
            // The lower-cased raw URL decides the target, so a request that reached this action by
            // another path is sent to the standard booking page.
            if (Request.RawUrl.ToLower().Contains("bookclassnow"))
                return RedirectToAction("New", "BookClassNow");
            else
                return Redirect("~/Booking/New");
        }

        public ActionResult New()
        {
            // The booking view is shown only when the URL names this controller and the config
            // flag allows class bookings for new registrations; every other case goes to the
            // standard booking page.
            if (Request.RawUrl.ToLower().Contains("bookclassnow"))
            {
                if (GlobalConfig.AllowClassBookingsForNewRegistrations)
                    return View();
                return Redirect("~/Booking/New");
            }
            return Redirect("~/Booking/New");
        }

        public ActionResult NewPartial()
        {
            // Unlike New, this does not check the URL, only the config flag.
            if (GlobalConfig.AllowClassBookingsForNewRegistrations)
                return PartialView(viewName: "New");
            return Redirect("~/Booking/New");
        }

        public ActionResult SelectClassType()
        {
            return PartialView(new BookNowSelectClassType((Config)Session["Config"]));
        }

        [HttpPost]
        public string ClassTypesAtLocation(int PhysLocationID)
        {
            // Serializes just the ClassTypeIDs, for example [4,9], and returns null rather than an
            // empty array when the location has no classes.
            var ClassTypes = new ClinicUtility().GetClassesForLocation(true, null, PhysLocationID);
            if (ClassTypes.Count() > 0)
                return Newtonsoft.Json.JsonConvert.SerializeObject(ClassTypes.Select(x => x.ClassTypeID));
            else
                return null;
        }

        [HttpPost]
        public ActionResult SelectClassType(BookNowSelectClassType SCT)
        {
            // While the FirstLoad flag is set, the first post clears it and re-renders the class
            // type picker instead of moving to the next step.
            if (Session["FirstLoad"] != null && (bool)Session["FirstLoad"])
            {
                Session["FirstLoad"] = false;
                return SelectClassType();
            }
            Session["ExistClient"] = SCT.ExistingClient;
            var Options = new DateTimeOptions(SCT);
            var Items = new List<SelectListItem>();
            var ItemsWE = new List<SelectListItem>();
            // Time values are minutes past midnight in steps of 60. If MinTime is 480 and MaxTime
            // is 1020, the From list is 8:00 AM through 4:00 PM and the To list is 9:00 AM through
            // 5:00 PM, so every start has a later end.
            var interval = 60;
            for (int i = Options.MinTime; i <= Options.MaxTime - 1; i += interval)
            {
                var sli = new SelectListItem();
                sli.Value = i.ToString();
                sli.Text = DateTime.Today.AddMinutes(i).ToString("h:mm tt");
                Items.Add(sli);
            }
            for (int i = Options.MinTime + interval; i <= Options.MaxTime; i += interval)
            {
                var sli = new SelectListItem();
                sli.Value = i.ToString();
                sli.Text = DateTime.Today.AddMinutes(i).ToString("h:mm tt");
                ItemsWE.Add(sli);
            }

            ViewBag.FromTime = Items;
            ViewBag.ToTime = ItemsWE;
            return PartialView("DateTimeOptions", Options);
        }

        [HttpPost]
        public ActionResult DateTimeOptions(DateTimeOptions DTO)
        {
            // The request ID and class list are stored here because AvailableClasses and
            // PersonalDetails read them from Session later.
            var AC = new AvailableClasses((Config)Session["Config"], DTO, null);
            Session["BGAppRequestID"] = AC.BGAppRequestID;
            Session["AvailableClassesList"] = AC.AvailableClassesList;
            // SelectedLocations is a comma-separated list of IDs. Each one goes through int.Parse,
            // so an empty or non-numeric entry throws. IDs "3,7" give the two location names
            // joined by ", ".
            var ids = DTO.SelectedLocations.Split(',');
            string SelectedLocationNames = string.Empty;
            for (int i = 0; i < ids.Count(); i++)
            {
                if (i == 0)
                    SelectedLocationNames += new ClinicUtility().GetLocationNameByID(int.Parse(ids[i]));
                else
                    SelectedLocationNames += ", " + new ClinicUtility().GetLocationNameByID(int.Parse(ids[i]));
            }
            Session["SelectedLocationNames"] = SelectedLocationNames;
            // The chosen locations and class types are kept in a cookie for a year.
            Response.Cookies["BookingGateway"]["SelectedLocations"] = DTO.SelectedLocations;
            Response.Cookies["BookingGateway"]["SelectedClassTypes"] = DTO.SelectedClassTypes;
            Response.Cookies["BookingGateway"].Expires = DateTime.Now.AddYears(1);
            return PartialView("AvailableClasses", AC);
        }

        public ActionResult UpdateAvailableClasses(UpdateAvailableClasses UAC)
        {
            int BGAppRequestID = 0;
            // BGAppRequestID starts at 0 and is filled in through the ref parameter. It then
            // replaces the Session values that DateTimeOptions set, so a refresh keeps the later
            // steps consistent.
            List<AvailableClass> AvailableClassesList = new ClinicUtility().GetAvailableClasses(UAC, null, ref BGAppRequestID);
            Session["BGAppRequestID"] = BGAppRequestID;
            Session["AvailableClassesList"] = AvailableClassesList;
            var ids = UAC.LocationIDs.Split(',');
            string SelectedLocationNames = string.Empty;
            for (int i = 0; i < ids.Count(); i++)
            {
                if (i == 0)
                    SelectedLocationNames += new ClinicUtility().GetLocationNameByID(int.Parse(ids[i]));
                else
                    SelectedLocationNames += ", " + new ClinicUtility().GetLocationNameByID(int.Parse(ids[i]));
            }
            Session["SelectedLocationNames"] = SelectedLocationNames;
            return PartialView("_AvailableClassesList", AvailableClassesList);
        }

        [HttpPost]
        public ActionResult AvailableClasses(AvailableClasses AC)
        {
            // The list is read from Session, not from the post, so DateTimeOptions or
            // UpdateAvailableClasses must have run first.
            var AvailableClassesList = (List<AvailableClass>) Session["AvailableClassesList"];
            Session["AvailableClasses"] = AC;
            Session["ClassTypeName"] = AC.ClassTypeName;
            Session["SelectedClasses"] = AC.SelectedClasses;
            return PartialView("ConfirmBookings", new ConfirmBookings(AC, AvailableClassesList));
        }

        [HttpPost]
        public ActionResult ConfirmBookings(ConfirmBookings CB)
        {
            // The posted model is not used; the pending client is built from the AvailableClasses
            // that the previous step stored.
            var AC = (AvailableClasses) Session["AvailableClasses"];
            return PartialView("~/Areas/Mobile/Views/Account/PersonalDetails.cshtml", new BGPendingClient(AC));
        }

        [HttpPost]
        public ActionResult PersonalDetails(BGPendingClient Client)
        {
            // EmailVerif is true when an email was given and it is already taken. That decides
            // below between a booking message and an activation email.
            ViewBag.EmailVerif = !string.IsNullOrEmpty(Client.Email) && ! new ClientUtility().EmailAvailable(Client.Email);
            if (Client == null || Session["AvailableClassesList"] == null || Session["SelectedClasses"] == null || Session["BGAppRequestID"] == null)
                return PartialView("Error");
            int BGAppRequestID = (int) Session["BGAppRequestID"];
            int? PendingClientID = null;
            
            List<AvailableClass> BookingResult = null;
            ViewBag.VerifyEmail = !string.IsNullOrEmpty(Client.Password);
            var db = new FrontDeskEntities(Connection.GetConnectionString());
            try
            {
                Client.SetupPendingClient(Session["ExistClient"] != null
                    ? Convert.ToBoolean(Session["ExistClient"])
                    : false, ViewBag.VerifyEmail);
                // The client is saved first so that its PendingClientID is available to the stored
                // procedure below.
                db.BGPendingClients.AddObject(Client);
                db.SaveChanges();
                // SelectedClasses holds comma-separated GroupAppIDs. The first matching class in
                // list order supplies the practitioner for the temporary patient.
                var arrSessions = Array.ConvertAll(Session["SelectedClasses"].ToString().Split(','), int.Parse);
                var theClick = ((List<AvailableClass>)Session["AvailableClassesList"])
                    .Where(x => arrSessions.Contains(x.GroupAppID)).FirstOrDefault();
                int PracID = theClick.PractitionerID;
                // The new patient ID is written onto the request row stored earlier, so the
                // classes are booked under this client.
                PendingClientID = db.BGCreateTemporaryPatient(Client.PendingClientID, PracID).FirstOrDefault();
                var ar = db.BGAppRequests.Where(x => x.BGAppRequestID == BGAppRequestID).FirstOrDefault();
                ar.ClientID = PendingClientID;
                db.SaveChanges();
                var cu = new ClinicUtility();
                BookingResult = cu.BookSelectedClasses(BGAppRequestID, Session["SelectedClasses"].ToString());
                // A known email gets the booking message. A new email gets an activation link made
                // from the first system URL plus the activation code.
                if (ViewBag.EmailVerif)
                {
                    cu.SendFDBookingMessage(Client, true, false);
                }
                else if (!string.IsNullOrEmpty(Client.Email))
                {
                    new EmailUtility().SendEmail(new EmailAddressActivation(Client, Client.Email, 
                        db.BGSystemDatas.Select(x=>x.URL).First()  +
                        "Account/ConfirmEmail?BGResetCode=" + Client.ActivationCode));
                }
                // These checks run after the emails above have already been sent.
                if (PendingClientID == null || PendingClientID <= 0)
                    return PartialView("Error");
                if (BookingResult == null)
                    return PartialView("Error");
                foreach (AvailableClass ac in BookingResult)
                {
                    // The audit uses Email when present and ClientEmail otherwise.
                    new AuditUtility().LogNewGuestGroupAppointment(new ClinicUtility().ClientIPAddress(Request), 
                        !(string.IsNullOrEmpty(Client.Email))?Client.Email:Client.ClientEmail, 
                        ac.ClassTime, ac.Practitioner, Client.ExistingClient);
                }
                // send the email
                var confirmedBookings = BookingResult.FindAll(x => x.Booked == true);
                // A receipt is sent only if at least one class was actually booked.
                if (confirmedBookings.Count() > 0)
                {
                    new EmailUtility().SendEmail(new EmailClassBookingReceipt(
                        ((int)PendingClientID), GlobalConfig.DisplayClassDescPlural.ToLower(), confirmedBookings, ViewBag.EmailVerif, GlobalConfig.ShowAppDuration));
                }

                // DeletedCount is the number of selected classes minus the number booked, so 3
                // selected and 2 booked gives 1.
                ViewBag.DeletedCount = Array.ConvertAll(Session["SelectedClasses"].ToString().Split(','), int.Parse).Count() - BookingResult.Where(x => x.Booked == true).Count();
            }
            catch
            {
                // Whatever PendingClientID was reached before the failure, possibly null, is kept
                // in Session.
                Session["PendingClientID"] = PendingClientID;
                return PartialView("Error");
            }
            finally
            {
                // The context is disposed on every path, including the early Error returns inside
                // the try.
                db.Dispose();
            }
            Session["PendingClientID"] = PendingClientID;
            ViewBag.ClassTypeName = Session["ClassTypeName"];
            return PartialView("BookingComplete", new BookingComplete(BookingResult));
        }

        public ActionResult ContactMe()
        {
            return PartialView();
        }

        [HttpPost]
        public ActionResult ContactMe(ContactMeGuest Model)
        {
            // Returns the utility's result as JSON; the guest's contact details are passed through
            // unchanged.
            return Json(new ClinicUtility().SendContactRequestGuest(Model.ContactName, Model.ContactPhone, Model.ContactDatesTimes, Model.ContactBookingLocation));
        }

        [HttpPost]
        public JsonResult UpdateClassNote(AppointmentNote Model)
        {
            return Json(new ClinicUtility().SetClassNote(Model));
        }

        [HttpPost]
        public string GetPracDaysAvailable(string SelectedLocations)
        {
            // The comma-separated location IDs are parsed as integers, and the result is
            // serialized as a JSON array of booleans, one per day.
            bool[] daysAvailable = new ClinicUtility().AvailableDaysForPracsClass(SelectedLocations.Split(',').Select(x => int.Parse(x)).ToArray());
            return Newtonsoft.Json.JsonConvert.SerializeObject(daysAvailable);
        }
    }
}
