/*
 * Builds iCalendar text for appointments and looks up practitioners, locations and professions
 * through the shared frontDesk data context. CreateICSFile turns each ICSData item into an event
 * with a display alarm one hour before it, then serializes the whole calendar into one string.
 * FilterPractitionersForGuestBookings narrows practices to those eligible for guest bookings at a
 * location and profession, then orders them randomly or by name depending on a system setting. The
 * name lookups return an empty string when no row matches, and GetLocationForPrac reuses
 * GetLocationNameByID.
 */
namespace BookingGateway.Utilities {
	using BookingGateway.Models;
	using DDay.iCal;
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Web;
	public partial class ClinicUtility {
		/// <summary>
		/// Each item becomes its own event. An empty array still yields a calendar carrying the
		/// CREATED and LAST-MODIFIED properties.
		/// </summary>
		public string CreateICSFile(params ClinicUtility.ICSData[] data) {
			const string BackslashText = "\\";
			const string Separator = "; ";
			const string DescriptionProperty = "DESCRIPTION";
			const string CalendarVersion = "2.0";
			const string CalendarMethod = "REQUEST";
			const string DateFormat = "yyyyMMddTHHmmss";
			const string LocationProperty = "LOCATION";
			const string NewLine = "\r\n";
			const string UrlProperty = "URL";
			const string Dash = "-";
			const string DisplayText = "DISPLAY";
			const string ReminderText = "Reminder";
			iCalendar iCal = new iCalendar();
			iCal.Method = CalendarMethod;
			iCal.Version = CalendarVersion;
			foreach (ICSData item in data) {
				Event appointmentEvent;
				string location = (item.Location ?? string.Empty).Trim();
				string url = (item.URL ?? string.Empty).Trim();

				// Duration is read as whole minutes, so 45 gives a 45-minute event.
				TimeSpan timeSpan = new TimeSpan(0, item.Duration, 0);
				appointmentEvent = iCal.Create<Event>();
				// A new dash-free GUID is generated per call, so exporting the same appointment
				// twice produces different UIDs.
				appointmentEvent.UID = Guid.NewGuid().ToString().Replace(Dash, string.Empty);
				appointmentEvent.IsAllDay = false;
				DateTime dateTime1 = item.Start;
				iCalDateTime start = new iCalDateTime(dateTime1.ToString(DateFormat));
				// The start is rebuilt from a local-time string with no zone suffix, then moved
				// one millisecond later.
				appointmentEvent.Start = start.AddMilliseconds(1);
				appointmentEvent.Duration = timeSpan;
				appointmentEvent.Summary = item.Summary.Trim();
				if ( !string.IsNullOrWhiteSpace(item.Description)) {
					string description;
					description = item.Description.Trim();
					int cutIndex;
					// The cut point is the first "login/password" or the first ". ", whichever
					// comes earlier, and otherwise the end of the text.
					cutIndex = description.IndexOf("login/password") != -1 ? description.IndexOf("login/password") : description.Length;
					cutIndex = description.IndexOf(". ") != -1 && description.IndexOf(". ") < cutIndex ? description.IndexOf(". ") : cutIndex;
					// A period is inserted at the cut if the character before it is not one. For
					// example, "See portal" has no markers, so the cut is at 10 and the text
					// becomes "See portal.".
					if (cutIndex > 0 && description[cutIndex - 1] != '.') { description = description.Insert(cutIndex, "."); }
					appointmentEvent.Description = description;
					// A quoted DESCRIPTION property is added alongside Description. In it,
					// backslashes, "login/password" and ". " are each replaced with "; ".
					appointmentEvent.AddProperty(DescriptionProperty, "\"" + description.Replace(BackslashText, Separator).Replace("login/password", Separator).Replace(". ", Separator) + "\"");
				}
				if ( !string.IsNullOrWhiteSpace(location)) {
					appointmentEvent.AddProperty(LocationProperty, location);
				}
				if ( !string.IsNullOrWhiteSpace(url)) {
					appointmentEvent.AddProperty(UrlProperty, url);
				}
				// Add an alarm to notify the attendee

				// Clear all alarms so the default alarm conditions don't get added to this.
				appointmentEvent.Alarms.Clear();
				// The trigger of minus 60 minutes fires one hour before the start. The alarm text
				// joins DISPLAY and Reminder with CRLF.
				Alarm alarm = new Alarm() {
						Trigger = new Trigger(new TimeSpan(0, -60, 0)),
							Action = AlarmAction.Display,
							Description = DisplayText + NewLine + ReminderText
					};
				appointmentEvent.Alarms.Add(alarm);
			}
			// CREATED is a fixed timestamp. LAST-MODIFIED is the current UTC time, formatted
			// without a Z suffix.
			iCal.AddProperty("CREATED", "19970610T190000Z");
			iCal.AddProperty("LAST-MODIFIED", DateTime.Now.ToUniversalTime().ToString(DateFormat));
			{
				var serializer = new DDay.iCal.Serialization.iCalendar.iCalendarSerializer();
				// Create a serialized iCalendar.
				var serializedCalendar = serializer.SerializeToString(iCal);
				return serializedCalendar;
			}
		}
		/// <summary>
		/// IsExisting only matters for practices flagged PBGNoNewGuests, which are kept only for
		/// existing patients.
		/// </summary>
		public IEnumerable<Practitioner> FilterPractitionersForGuestBookings(int LocationID, int ProfessionID, bool IsExisting) {
			List<int?> PracListForGuestBookings = frontDesk.BGGetPracsForGuestBookings(false).ToList();
			IQueryable<Practitioner> prac;
			prac = from p in frontDesk.Practices
			       where p.Professions.Any(d => d.ProfessionID == ProfessionID) && p.PhysicalLocationID == LocationID && PracListForGuestBookings.Contains(p.PracID) &&
			       p.AvailableForWebAppoints == true && p.Active == "True" &&
			       frontDesk.Slots.Any(Slots => Slots.PractitionerID == p.PracID) && p.BGAllowFirstBooking == true && (p.PBGNoNewGuests == false || (p.PBGNoNewGuests == true && IsExisting == true)) //does have appoint list and is allowed first appointments
			       select new Practitioner {
				       // The location name is looked up from PhysicalLocations for each result
				       // row.
				       LocationID = LocationID, LocationName = frontDesk.PhysicalLocations.Where(pl => pl.PhysicalLocationID == LocationID).FirstOrDefault().DisplayName, PractitionerID = p.PracID, PractitionerName = p.Name, Professions = p.
				       Professions.Select(ds => new PracProfession {
					       ProfessionID = ds.ProfessionID, ProfessionName = ds.ProfessionName
				       })
			       };
			List<Practitioner> practitioners = prac.ToList();
			// First() throws if BGSystemDatas has no rows, and a null PracFilterOrder counts as 0.
			int filterOrder = this.frontDesk.BGSystemDatas.Select(bsd => bsd.PracFilterOrder).First().GetValueOrDefault(0);
			if (filterOrder == 1) {
				// Ordering by fresh GUIDs shuffles the list on each call. Any other setting sorts
				// by name.
				return practitioners.OrderBy(p => Guid.NewGuid()).ToList();
			}
			return practitioners.OrderBy(p => p.PractitionerName).ToList();
		}
		public string GetLocationNameByID(int LocationID) {
			var res = from pl in frontDesk.PhysicalLocations where pl.PhysicalLocationID == LocationID select pl;
			// Count and First each query the source separately.
			if (res.Count() > 0) { return res.First().DisplayName; } else { return String.Empty; }
		}
		public string GetProfessionNameByID(int ProfessionID) {
			var res = from p in frontDesk.Professions where p.ProfessionID == ProfessionID select p;
			if (res.Count() > 0) { return res.First().ProfessionName; } else { return String.Empty; }
		}
		public string GetLocationForPrac(int PractitionerID) {
			var res = from p in frontDesk.Practices where p.PracID == PractitionerID select p;
			if (res.Count() > 0) {
				var loc = res.First().PhysicalLocationID;
				// An unknown practice, or one without a physical location, yields an empty string.
				if (loc != null) {
					return GetLocationNameByID(loc.Value);
				}
			}
			return String.Empty;
		}
	}
}
