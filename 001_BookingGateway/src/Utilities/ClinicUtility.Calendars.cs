/*
 * Builds calendar entries for booked appointments and group classes, and also picks which
 * practitioners can be offered for web booking. InitICS fills an ICSData with the duration, the
 * address chosen by the location's AddressOption, the summary and a start time shifted to UTC. The
 * Generate methods and CreateICSFile then turn that data into a calendar link or iCalendar text.
 * DateToICSDate and PadToTwo format every timestamp these outputs carry.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net.Mail;
using System.Web;
using System.Data.SqlClient;
using Newtonsoft.Json;
using DDay.iCal;
using System.Xml.Serialization;
using MimeKit;
using MailKit;
using MailKit.Net.Smtp;
using BookingGateway.Models;

namespace BookingGateway.Utilities
{
    public partial class ClinicUtility
    {
        /// <summary>
        /// Keeps only practices that offer the profession at the location, are web-bookable, have
        /// Active equal to the string "True", appear in at least one Slots row and are in the
        /// client's BGGetPracs list. The result is then ordered by the clinic-wide PracFilterOrder
        /// setting.
        /// </summary>
        public IEnumerable<Practitioner> FilterPractitioners(int LocationID, int ProfessionID, int ClientID)
        {
            // The client's allowed practitioner IDs are materialised once, so the Contains test in
            // the query runs against this list.
            var oplist = frontDesk.BGGetPracs(ClientID).Select(x => x.PracID).ToList();
            IEnumerable<Practitioner> prac =
            frontDesk.Practices.Where(p => p.Professions.Any(x => x.ProfessionID == ProfessionID)
                              && p.PhysicalLocationID == LocationID
                              && p.AvailableForWebAppoints == true
                              && p.Active == "True"
                              && frontDesk.Slots.Select(s => s.PractitionerID).Contains(p.PracID)
                              && oplist.Contains(p.PracID)).
                              Select(pr => new Practitioner()
                              {
                                  LocationID = LocationID,
                                  LocationName = frontDesk.PhysicalLocations.Where(x => x.PhysicalLocationID == LocationID).FirstOrDefault().DisplayName,
                                  PractitionerID = pr.PracID,
                                  PractitionerName = pr.Name,
                                  Professions = pr.Professions.Select(y => new PracProfession()
                                  {
                                      ProfessionID = y.ProfessionID,
                                      ProfessionName = y.ProfessionName
                                  })
                              });

            // First() throws if BGSystemDatas has no rows. A null PracFilterOrder becomes 0, which
            // falls to the name ordering.
            var pracSorting = frontDesk.BGSystemDatas.Select(x => x.PracFilterOrder).First().GetValueOrDefault(0);

            switch (pracSorting)
            {
                case 1:
                    // ToList runs the query before sorting, so the ordering happens in memory on
                    // the projected Practitioner objects.
                    return prac.ToList().OrderBy(x => x.ContactGUID);
                default:
                    return prac.ToList().OrderBy(x => x.PractitionerName);
            }
        }
        /// <summary>
        /// Produces the compact UTC form year, month, day, "T", hours, minutes, seconds, "Z". For
        /// month 3, day 5 and 9:07:00 the date part ends "0305" and the time part is "090700". The
        /// year is not padded, and "Z" is appended whatever the DateTime kind is, so callers must
        /// pass a UTC value.
        /// </summary>
        public string DateToICSDate(DateTime date)
        {
            var temp = string.Empty;
            temp += date.Year;
            temp += PadToTwo(date.Month);
            temp += PadToTwo(date.Day);
            temp += "T";
            temp += PadToTwo(date.Hour);
            temp += PadToTwo(date.Minute);
            temp += PadToTwo(date.Second);
            temp += "Z";
            return temp;
        }

        public string PadToTwo(int val)
        {
            // 7 gives "07" and 12 gives "12".
            return val >= 10 ? $"{val}" : $"0{val}";
        }

        /// <summary>
        /// Reads the first SystemDatas row, which throws if the table is empty. It always returns
        /// three entries with nulls turned into empty strings, so InitICS can index 0 to 2.
        /// </summary>
        public string[] GetPBGAddressForClinic()
        {

            using(var fd = new FrontDeskEntities(Connection.GetConnectionString()))
            {
                var foo = fd.SystemDatas.First();

                return new string[]
                {
                    foo.Address1 ?? string.Empty,
                    foo.Address2 ?? string.Empty,
                    foo.Address3 ?? string.Empty,
                };
            }
        }


        /// <summary>
        /// Returns the group's three address lines, or three empty strings when no group has that
        /// ID, including the -1 fallback from InitICS.
        /// </summary>
        public string[] GetPBGAddressForPracticeGroupID(int pGroupID)
        {
            using(var fd = new FrontDeskEntities(Connection.GetConnectionString()))
            {
                var foo = fd.PGroups.FirstOrDefault(x => x.PGroupID == pGroupID);

                if(foo != null)
                {
                    return new string[]
                    {
                        foo.Address1 ?? string.Empty,
                        foo.Address2 ?? string.Empty,
                        foo.Address3 ?? string.Empty
                    };
                }
            }

            return new string[]
            {
                string.Empty,
                string.Empty,
                string.Empty
            };
        }

        /// <summary>
        /// Fills data from an appointment if one is given, otherwise from the class. For a class,
        /// the duration uses prac.PracID. If both are null, Duration and Start keep their defaults.
        /// AddressOption 1 uses the clinic address, 2 uses the practice group address, and anything
        /// else, including null, uses the location's own lines.
        /// </summary>
        public void InitICS(ref ICSData data, Appointment app, GroupAppoint clas, PhysicalLocation loc, Practice prac, decimal? TIMEZONEOFFSET, string URL)
        {
            if (app != null)
            {
                data.Duration = GetAppointmentDuration(app.AppointmentID, app.PractitionerID);
            }
            else if (clas != null)
            {
                data.Duration = GetGroupAppointmentDuration(clas.GroupAppID, prac.PracID);
            }
            if (TIMEZONEOFFSET.HasValue)
            {
                data.TimezoneOffset = TIMEZONEOFFSET.Value;
            }
            string[] addr = null;
            switch((int?)loc.AddressOption)
            {
                case 1:
                    addr = GetPBGAddressForClinic();

                    break;

                case 2:
                    // The location's group wins over the practice's group. If neither is set, -1
                    // yields empty address lines.
                    var grpId = loc.PracticeGroupID ?? prac.PGroupID ?? -1;

                    addr = GetPBGAddressForPracticeGroupID(grpId);

                    break;

                default:
                    addr = new string[] { loc.Address1 ?? string.Empty, loc.Address2 ?? string.Empty, loc.Address3 ?? string.Empty };
                    break;
            }

            // Each line is trimmed and joined with single spaces, so empty lines leave extra
            // spaces.
            data.Location = $"{addr[0].Trim()} {addr[1].Trim()} {addr[2].Trim()}";
            // When the practice has no custom ICS summary, it falls back to its name followed by
            // its title.
            data.Summary = prac.ICSSummary ?? $"{prac.Name} {prac.Title}";
            data.Description = prac.ICSDescription;
            if (app != null)
            {
                data.Start = app.AppTime;
            }
            else if (clas != null)
            {
                data.Start = clas.AppTime;
            }
            // The offset is in hours and is subtracted to reach UTC. With an offset of -5, a 10:00
            // start becomes 15:00. Without an offset, ToUniversalTime converts using the server's
            // time zone and the value's Kind.
            if (TIMEZONEOFFSET.HasValue)
            {
                data.Start = data.Start.AddHours((double)(TIMEZONEOFFSET.Value * -1));
            }
            else
            {
                data.Start = data.Start.ToUniversalTime();
            }
        }
        
        /// <summary>
        /// The end time is Start plus Duration minutes. Both times go into the dates pair as
        /// start/end in DateToICSDate form.
        /// </summary>
        public string GenerateGoogleCalendar(Appointment app, GroupAppoint clas, PhysicalLocation loc, Practice prac, decimal? TIMEZONEOFFSET, string URL)
        {
            ICSData data = new ICSData();
            this.InitICS(ref data, app, clas, loc, prac, TIMEZONEOFFSET, URL);

            iCalDateTime iCalFrom = new iCalDateTime(data.Start);
            iCalFrom.AddMilliseconds(1);

            // The placeholders are {0} start, {1} end, {2} location, {3} summary and {4}
            // description.
            string content = string.Format(@"https://www.google.com/calendar/render?action=TEMPLATE&text={3}&dates={0}/{1}&details={4}&location={2}&sf=true&output=xml", 
                DateToICSDate(data.Start), 
                DateToICSDate(data.Start.AddMinutes(data.Duration)), 
                data.Location, 
                data.Summary, data.Description);
            return content;
        }

        public string GenerateOutlookOnlineCalendar(Appointment app, GroupAppoint clas, PhysicalLocation loc, Practice prac, decimal? TIMEZONEOFFSET, string URL)
        {
            ICSData data = new ICSData();
            this.InitICS(ref data, app, clas, loc, prac, TIMEZONEOFFSET, URL);
            // Emits one VEVENT with a display alarm 15 minutes before the start. The UID is a
            // fresh GUID without hyphens, so each call yields a different event identity.
            string content = string.Format(@"BEGIN:VCALENDAR
VERSION:2.0
BEGIN:VEVENT
DTSTART:{0}
DTEND:{1}
LOCATION:{2}
SUMMARY:{3}
DESCRIPTION:{4}
UID:{5}
BEGIN:VALARM
ACTION:DISPLAY
TRIGGER:-PT15M
DESCRIPTION:Reminder
END:VALARM
END:VEVENT
END:VCALENDAR


", DateToICSDate(data.Start), DateToICSDate(data.Start.AddMinutes(data.Duration)), data.Location, data.Summary, data.Description, Guid.NewGuid().ToString().Replace("-",""));
            return content;
        }

        public string GenerateYahooCalendar(Appointment app, GroupAppoint clas, PhysicalLocation loc, Practice prac, decimal? TIMEZONEOFFSET, string URL)
        {
            ICSData data = new ICSData();
            this.InitICS(ref data, app, clas, loc, prac, TIMEZONEOFFSET, URL);

            // DUR is written as hh:mm, so 90 minutes becomes "01:30". The hh part shows only the
            // hours component, so durations of a day or more lose the days.
            string content = string.Format(@"http://calendar.yahoo.com/?v=60&DUR={1}&DESC={4}&ST={0}&in_loc={2}&TITLE={3}", DateToICSDate(data.Start), new TimeSpan(0, data.Duration, 0).ToString("hh\\:mm"), data.Location, data.Summary, data.Description);
            return content;
        }

        public string CreateICSFile(Appointment app, GroupAppoint clas, PhysicalLocation loc, Practice prac, decimal? TIMEZONEOFFSET, string URL)
        {
            ICSData data = new ICSData();
            this.InitICS(ref data, app, clas, loc, prac, TIMEZONEOFFSET, URL);
            // Wraps the single entry in an array and delegates to the overload that takes ICSData
            // items.
            return CreateICSFile(new ICSData[] { data });
        }

        /// <summary>
        /// Offsets are matched to entries by enumeration position. AppsOffset needs at least as
        /// many entries as apps, and ClassesOffset at least as many as classes, or indexing throws.
        /// </summary>
        public string CreateICSFileMultiple(Dictionary<Appointment, Tuple<PhysicalLocation,Practice>> apps, Dictionary<GroupAppoint, Tuple<PhysicalLocation, Practice>> classes, string URL, List<decimal> AppsOffset, List<decimal> ClassesOffset)
        {
            int x = 0;
            List<ICSData> dataList = new List<ICSData>();
            foreach (KeyValuePair<Appointment, Tuple<PhysicalLocation, Practice>> item in apps)
            {
                ICSData data = new ICSData();
                this.InitICS(ref data, item.Key, null, item.Value.Item1, item.Value.Item2, AppsOffset[x], URL);
                dataList.Add(data);
                x++;
            }
            // The counter restarts so class offsets are read from the start of ClassesOffset.
            x = 0;
            foreach (KeyValuePair<GroupAppoint, Tuple<PhysicalLocation, Practice>> item in classes)
            {
                ICSData data = new ICSData();
                this.InitICS(ref data, null, item.Key, item.Value.Item1, item.Value.Item2, ClassesOffset[x],URL);
                dataList.Add(data);
                x++;
            }
            // Appointments come before classes in the combined output.
            return CreateICSFile(dataList.ToArray());
        }
    }
}
