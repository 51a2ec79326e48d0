/*
 * Builds calendar entries for a single appointment or group booking, or for several at once, from
 * the FrontDesk database. Each action looks up the booking, the practitioner's Practice row, that
 * practice's PhysicalLocation and the practitioner's UTC offset inside one disposed context, then
 * hands them to ClinicUtility. ClinicUtility turns them into ICS text or a Google, Outlook online
 * or Yahoo calendar link string. The Open actions call the matching Create method and stream its
 * ICS text to the browser as a text/calendar response, while the POST actions return the string to
 * the caller.
 */
using BookingGateway.Models;
using BookingGateway.Utilities;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;

namespace BookingGateway.Controllers
{
    /// <summary>
    /// Add this calendar in ICS(iCalendar) format
    /// </summary>
    public class CalendarController : BaseController
    {
        public CalendarController()
            : base()
        {
        }

        /// <summary>
        /// Serves the ICS text for one booking inline so the browser or a calendar app can open it
        /// directly instead of the caller getting it as a string.
        /// </summary>
        public ActionResult OpenCalendar(int? AppID, int? GroupAppID, int TimeZoneOffset)
        {
            string calendar = CreateCalendar(AppID, GroupAppID, TimeZoneOffset);

            // Content-Length below is taken from this byte array, so it matches what BinaryWrite
            // sends; ASCII gives one byte per character.
            byte[] calendarData = System.Text.Encoding.ASCII.GetBytes(calendar);
            // Clearing first drops anything already buffered, so the body holds only the calendar
            // bytes.
            Response.Clear();
            Response.AddHeader("Content-Disposition", "inline");
            Response.ContentType = "text/calendar";
            Response.AppendHeader("Cache-Control", "no-cache");
            Response.AppendHeader("Content-Length", calendarData.Length.ToString());
            Response.BinaryWrite(calendarData);
            Response.Flush();
            // Response.End stops the request after the flush, so the bytes written here are the
            // whole reply.
            Response.End();

            return PartialView();
        }

        /// <summary>
        /// Call this method to get the data that users can import into their Calendar.
        /// http://en.wikipedia.org/wiki/ICalendar 
        /// </summary>
        /// <returns>The calendar data in ICS format</returns>
        [HttpPost]
        public string CreateCalendar(int? AppID, int? GroupAppID, int TimeZoneOffset)
        {
            string Cal = string.Empty;

            //fetch data from db
            Appointment app = null;
            // AppID is checked first; when both ids are given, the group id is not used and grpApp
            // stays null.
            int? grpAppId = GroupAppID;
            GroupAppoint grpApp = null;
            Practice pracDet = null; PhysicalLocation pl = null;

            using (FrontDeskEntities db = new FrontDeskEntities(Utilities.Connection.GetConnectionString()))
            {
                if (AppID != null)
                {
                    // A single appointment takes its practitioner straight from the appointment's
                    // PractitionerID.
                    app = new ClinicUtility().GetAppointmentByID((int)AppID);
                    pracDet = db.Practices.Where(p => p.PracID == app.PractitionerID).FirstOrDefault();
                }
                else if (grpAppId != null)
                {
                    grpApp = db.GroupAppoints.Where(x => x.GroupAppID == grpAppId).FirstOrDefault();
                    // A group booking has no practitioner of its own here, so the practitioner
                    // comes from the first AppDetails row that carries this GroupAppID.
                    int eppId = db.AppDetails.Where(x => x.GroupAppID == grpAppId).FirstOrDefault().PractitionerID;
                    pracDet = db.Practices.Where(p => p.PracID == eppId).FirstOrDefault();
                }
                // Both branches meet here; the location is found through the practice's
                // PhysicalLocationID, whichever branch set pracDet.
                pl = db.PhysicalLocations.Where(x => x.PhysicalLocationID == pracDet.PhysicalLocationID).FirstOrDefault();
                // The stored procedure is called with a null second argument, and only its first
                // row is used as the practitioner's offset.
                decimal? pracUtcOffset = db.getPracUTCOffset(pracDet.PracID, null).FirstOrDefault();
                // Exactly one of app and grpApp is non-null when the matching id was given;
                // ClinicUtility gets both along with the request's raw URL.
                Cal = new ClinicUtility().CreateICSFile(app, grpApp, pl, pracDet, pracUtcOffset, Request.RawUrl);
            }
                return Cal;
        }


        /// <summary>
        /// Call this method to get the data that users can import into their Calendar.
        /// http://en.wikipedia.org/wiki/ICalendar 
        /// </summary>
        /// <returns>The calendar data in ICS format</returns>
        [HttpPost]
        public string CreateCalendarAll(string AppIDs, string GroupAppIDs, int TimeZoneOffset)
        {
            string Cal = string.Empty;

            Dictionary<Appointment, Tuple<PhysicalLocation, Practice>> apppracdetail = new Dictionary<Appointment, Tuple<PhysicalLocation, Practice>>();

            List<decimal> PraUtcOffset = new List<decimal>();

            Dictionary<GroupAppoint, Tuple<PhysicalLocation, Practice>> grppracdetail = new Dictionary<GroupAppoint, Tuple<PhysicalLocation, Practice>>();

            List<decimal> grpPraUtcOffset = new List<decimal>();

            // Ids are read from a comma-separated string. When an entry fails to parse, the
            // exception is caught and the loop stops, so "1,x,3" gives [1]. A null string throws
            // on Split and is caught too, which leaves the list empty.
            List<int> app_ids = new List<int>(); try { foreach (string _ in AppIDs.Split(',')) { app_ids.Add(Int32.Parse(_)); } } catch (Exception) { /*ignore!*/ }
            List<int> grp_ids = new List<int>(); try { foreach (string _ in GroupAppIDs.Split(',')) { grp_ids.Add(Int32.Parse(_)); } } catch (Exception) { /*ignore!*/ }

            decimal? pracUtcOffset = null;
            using (FrontDeskEntities db = new FrontDeskEntities(Utilities.Connection.GetConnectionString()))
            {
                // app_ids is never null at this point, so the Count check is what skips the loop
                // when no ids were parsed.
                if (app_ids != null && app_ids.Count() > 0)
                {
                    foreach (int appid in app_ids)
                    {
                        Appointment app = new ClinicUtility().GetAppointmentByID(appid);
                        Practice pracDet = db.Practices.Where(p => p.PracID == app.PractitionerID).FirstOrDefault();
                        PhysicalLocation pl = db.PhysicalLocations.Where(x => x.PhysicalLocationID == pracDet.PhysicalLocationID).FirstOrDefault();
                        // Each appointment is stored with its location and practice as a pair,
                        // ready to be passed on as one entry to CreateICSFileMultiple.
                        apppracdetail.Add(app, new Tuple<PhysicalLocation, Practice>(pl, pracDet));

                        pracUtcOffset = db.getPracUTCOffset(app.PractitionerID, null).FirstOrDefault();
                        // One offset is appended per appointment in the same loop pass, so the nth
                        // offset belongs to the nth appointment id processed. A null result from
                        // the procedure is stored as 0.
                        PraUtcOffset.Add(pracUtcOffset.GetValueOrDefault());
                    }
                }

                if (grp_ids != null && grp_ids.Count() > 0)
                {
                    foreach (int grpid in grp_ids)
                    {
                        // Unlike the single-booking methods, the multi path loads the class and
                        // its practitioner through ClinicUtility rather than querying
                        // GroupAppoints and AppDetails directly.
                        GroupAppoint grpApp = new ClinicUtility().GetClassByID(grpid);
                        int eppId = new ClinicUtility().GetPractitionerForClass(grpApp.GroupAppID);
                        Practice pracDet = db.Practices.Where(p => p.PracID == eppId).FirstOrDefault();
                        PhysicalLocation pl = db.PhysicalLocations.Where(x => x.PhysicalLocationID == pracDet.PhysicalLocationID).FirstOrDefault();
                        grppracdetail.Add(grpApp, new Tuple<PhysicalLocation, Practice>(pl, pracDet));

                        // The group offsets go to their own list, kept in step with grp_ids the
                        // same way PraUtcOffset is kept in step with app_ids.
                        pracUtcOffset = db.getPracUTCOffset(eppId, null).FirstOrDefault();
                        grpPraUtcOffset.Add(pracUtcOffset.GetValueOrDefault());
                    }
                }

                // Both dictionaries and both offset lists are built before this single call, which
                // produces one ICS text covering every parsed booking.
                Cal = new ClinicUtility().CreateICSFileMultiple(apppracdetail, grppracdetail, Request.RawUrl, PraUtcOffset, grpPraUtcOffset);
            }
            return Cal;

        }

        /// <summary>
        /// Runs the same lookup as CreateCalendar, AppID first and then GroupAppID, but returns a
        /// Google Calendar link string instead of ICS text.
        /// </summary>
        [HttpPost]
        public string GetGoogleCalendarLink(int? AppID, int? GroupAppID, int TimeZoneOffset)
        {
            string Cal = string.Empty;

            //fetch data from db
            Appointment app = null;
            int? grpAppId = GroupAppID;
            GroupAppoint grpApp = null;
            Practice pracDet = null; PhysicalLocation pl = null;

            using (FrontDeskEntities db = new FrontDeskEntities(Utilities.Connection.GetConnectionString()))
            {
                if (AppID != null)
                {
                    app = new ClinicUtility().GetAppointmentByID((int)AppID);
                    pracDet = db.Practices.Where(p => p.PracID == app.PractitionerID).FirstOrDefault();
                }
                else if (grpAppId != null)
                {
                    grpApp = db.GroupAppoints.Where(x => x.GroupAppID == grpAppId).FirstOrDefault();
                    // The practitioner for a group booking is again taken from the first
                    // AppDetails row with this GroupAppID.
                    int eppId = db.AppDetails.Where(x => x.GroupAppID == grpAppId).FirstOrDefault().PractitionerID;
                    pracDet = db.Practices.Where(p => p.PracID == eppId).FirstOrDefault();
                }
                pl = db.PhysicalLocations.Where(x => x.PhysicalLocationID == pracDet.PhysicalLocationID).FirstOrDefault();
                decimal? pracUtcOffset = db.getPracUTCOffset(pracDet.PracID, null).FirstOrDefault();
                // The link text is built by ClinicUtility from the same booking, location,
                // practice and offset inputs used for the ICS file.
                Cal = new ClinicUtility().GenerateGoogleCalendar(app, grpApp, pl, pracDet, pracUtcOffset, Request.RawUrl);
            }
            return Cal;
        }

        /// <summary>
        /// Runs the same lookup as CreateCalendar and returns an Outlook online calendar link
        /// string.
        /// </summary>
        [HttpPost]
        public string GetOutlookOnlineCalendarLink(int? AppID, int? GroupAppID, int TimeZoneOffset)
        {
            string Cal = string.Empty;

            //fetch data from db
            Appointment app = null;
            int? grpAppId = GroupAppID;
            GroupAppoint grpApp = null;
            Practice pracDet = null; PhysicalLocation pl = null;

            using (FrontDeskEntities db = new FrontDeskEntities(Utilities.Connection.GetConnectionString()))
            {
                if (AppID != null)
                {
                    app = new ClinicUtility().GetAppointmentByID((int)AppID);
                    pracDet = db.Practices.Where(p => p.PracID == app.PractitionerID).FirstOrDefault();
                }
                else if (grpAppId != null)
                {
                    grpApp = db.GroupAppoints.Where(x => x.GroupAppID == grpAppId).FirstOrDefault();
                    int eppId = db.AppDetails.Where(x => x.GroupAppID == grpAppId).FirstOrDefault().PractitionerID;
                    pracDet = db.Practices.Where(p => p.PracID == eppId).FirstOrDefault();
                }
                pl = db.PhysicalLocations.Where(x => x.PhysicalLocationID == pracDet.PhysicalLocationID).FirstOrDefault();
                decimal? pracUtcOffset = db.getPracUTCOffset(pracDet.PracID, null).FirstOrDefault();

                // Only the ClinicUtility generator differs from the Google and Yahoo actions; the
                // records and offset passed to it are looked up the same way.
                Cal = new ClinicUtility().GenerateOutlookOnlineCalendar(app, grpApp, pl, pracDet, pracUtcOffset, Request.RawUrl);
            }
            return Cal;
        }


        /// <summary>
        /// Runs the same lookup as CreateCalendar and returns a Yahoo calendar link string.
        /// </summary>
        [HttpPost]
        public string GetYahooCalendarLink(int? AppID, int? GroupAppID, int TimeZoneOffset)
        {
            string Cal = string.Empty;

            //fetch data from db
            Appointment app = null;
            int? grpAppId = GroupAppID;
            GroupAppoint grpApp = null;
            Practice pracDet = null; PhysicalLocation pl = null;

            using (FrontDeskEntities db = new FrontDeskEntities(Utilities.Connection.GetConnectionString()))
            {
                if (AppID != null)
                {
                    app = new ClinicUtility().GetAppointmentByID((int)AppID);
                    pracDet = db.Practices.Where(p => p.PracID == app.PractitionerID).FirstOrDefault();
                }
                else if (grpAppId != null)
                {
                    grpApp = db.GroupAppoints.Where(x => x.GroupAppID == grpAppId).FirstOrDefault();
                    int eppId = db.AppDetails.Where(x => x.GroupAppID == grpAppId).FirstOrDefault().PractitionerID;
                    pracDet = db.Practices.Where(p => p.PracID == eppId).FirstOrDefault();
                }
                pl = db.PhysicalLocations.Where(x => x.PhysicalLocationID == pracDet.PhysicalLocationID).FirstOrDefault();
                decimal? pracUtcOffset = db.getPracUTCOffset(pracDet.PracID, null).FirstOrDefault();

                // Receives the same argument set as GenerateGoogleCalendar, so a change to the
                // lookup above has to be repeated in the three sibling actions.
                Cal = new ClinicUtility().GenerateYahooCalendar(app, grpApp, pl, pracDet, pracUtcOffset, Request.RawUrl);
            }
            return Cal;
        }


        /// <summary>
        /// Multi-booking counterpart of OpenCalendar; it streams the combined ICS text from
        /// CreateCalendarAll with the same headers.
        /// </summary>
        public ActionResult OpenCalendarAll(string AppIDs, string GroupAppIDs, int TimeZoneOffset)
        {
            // AppIDs and GroupAppIDs are passed through unparsed; CreateCalendarAll splits them
            // and keeps the ids read before the first bad entry.
            string calendar = CreateCalendarAll(AppIDs, GroupAppIDs, TimeZoneOffset);

            byte[] calendarData = System.Text.Encoding.ASCII.GetBytes(calendar);
            Response.Clear();
            Response.AddHeader("Content-Disposition", "inline");
            Response.ContentType = "text/calendar";
            Response.AppendHeader("Cache-Control", "no-cache");
            Response.AppendHeader("Content-Length", calendarData.Length.ToString());
            Response.BinaryWrite(calendarData);
            Response.Flush();
            Response.End();

            return PartialView();
        }
    }
}
