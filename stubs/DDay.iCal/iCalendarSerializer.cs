// Stand-in for DDay.iCal's iCalendarSerializer, which no reachable registry serves: writes a calendar as RFC 5545 text
// (CRLF line ends, TEXT values escaped, lines folded at 75 octets).
using System;
using System.Globalization;
using System.Text;

namespace DDay.iCal.Serialization.iCalendar
{
	public class iCalendarSerializer
	{
		public string SerializeToString(DDay.iCal.iCalendar calendar)
		{
			var ics = new StringBuilder();
			Line(ics, "BEGIN", "VCALENDAR");
			Line(ics, "VERSION", calendar.Version);
			Line(ics, "PRODID", "-//BookingGateway//DDay.iCal stand-in//EN");
			if (calendar.Method != null) { Line(ics, "METHOD", calendar.Method); }
			Extra(ics, calendar);
			foreach (Event item in calendar.Events) {
				Line(ics, "BEGIN", "VEVENT");
				Line(ics, "UID", item.UID);
				Line(ics, "DTSTAMP", new iCalDateTime(DateTime.UtcNow).ToString());
				if (item.Start != null) {
					if (item.IsAllDay) { Line(ics, "DTSTART;VALUE=DATE", item.Start.Value.ToString("yyyyMMdd", CultureInfo.InvariantCulture)); }
					else { Line(ics, "DTSTART", item.Start.ToString()); }
				}
				Line(ics, "DURATION", Duration(item.Duration));
				Line(ics, "SUMMARY", Text(item.Summary));
				Line(ics, "DESCRIPTION", Text(item.Description));
				Extra(ics, item);
				foreach (Alarm alarm in item.Alarms) {
					Line(ics, "BEGIN", "VALARM");
					if (alarm.Trigger != null) { Line(ics, "TRIGGER", Duration(alarm.Trigger.Duration)); }
					Line(ics, "ACTION", alarm.Action.ToString().ToUpperInvariant());
					Line(ics, "DESCRIPTION", Text(alarm.Description));
					Line(ics, "END", "VALARM");
				}
				Line(ics, "END", "VEVENT");
			}
			Line(ics, "END", "VCALENDAR");
			return ics.ToString();
		}

		private static void Extra(StringBuilder ics, CalendarComponent component)
		{
			// URL holds a URI, which is written as it is; the rest are taken as TEXT.
			foreach (var property in component.Properties) {
				Line(ics, property.Key, property.Key == "URL" ? property.Value : Text(property.Value));
			}
		}

		private static string Text(string value)
		{
			return value?.Replace("\\", "\\\\").Replace(";", "\\;").Replace(",", "\\,").Replace("\r\n", "\\n").Replace("\r", "\\n").Replace("\n", "\\n");
		}

		// dur-value: [-]P[nD][T[nM][nS]], e.g. PT30M or -PT60M.
		private static string Duration(TimeSpan span)
		{
			var text = new StringBuilder(span < TimeSpan.Zero ? "-P" : "P");
			span = span.Duration();
			int minutes = span.Hours * 60 + span.Minutes;
			if (span.Days > 0) { text.Append(span.Days).Append('D'); }
			if (span.Days == 0 || minutes > 0 || span.Seconds > 0) {
				text.Append('T');
				if (minutes > 0 || span.Seconds == 0) { text.Append(minutes).Append('M'); }
				if (span.Seconds > 0) { text.Append(span.Seconds).Append('S'); }
			}
			return text.ToString();
		}

		// A property with no value is left out; long lines are folded with CRLF and a space.
		private static void Line(StringBuilder ics, string name, string value)
		{
			if (value == null) { return; }
			string line = name + ":" + value;
			int octets = 0;
			for (int i = 0; i < line.Length; i++) {
				bool pair = char.IsHighSurrogate(line[i]) && i + 1 < line.Length;
				int size = pair ? 4 : line[i] < 0x80 ? 1 : line[i] < 0x800 ? 2 : 3;
				if (octets + size > 75) { ics.Append("\r\n "); octets = 1; }
				ics.Append(line[i]);
				if (pair) { ics.Append(line[++i]); }
				octets += size;
			}
			ics.Append("\r\n");
		}
	}
}
