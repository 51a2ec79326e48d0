// Stand-in for DDay.iCal, which no reachable registry serves: only the members this site calls
// (ClinicUtility.CreateICSFile), holding a calendar that iCalendarSerializer writes as RFC 5545 text.
using System;
using System.Collections.Generic;
using System.Globalization;

namespace DDay.iCal
{
	public abstract class CalendarComponent
	{
		// Extra properties, written in the order added after the component's own.
		internal List<KeyValuePair<string, string>> Properties { get; } = new List<KeyValuePair<string, string>>();

		public void AddProperty(string name, string value)
		{
			Properties.Add(new KeyValuePair<string, string>(name, value));
		}
	}

	public class iCalendar : CalendarComponent
	{
		internal List<Event> Events { get; } = new List<Event>();

		public string Method { get; set; }

		public string Version { get; set; } = "2.0";

		public T Create<T>() where T : Event, new()
		{
			T component = new T();
			Events.Add(component);
			return component;
		}
	}

	public class Event : CalendarComponent
	{
		public string UID { get; set; }

		public bool IsAllDay { get; set; }

		public iCalDateTime Start { get; set; }

		public TimeSpan Duration { get; set; }

		public string Summary { get; set; }

		public string Description { get; set; }

		public IList<Alarm> Alarms { get; } = new List<Alarm>();
	}

	public enum AlarmAction { Display }

	public class Alarm
	{
		public Trigger Trigger { get; set; }

		public AlarmAction Action { get; set; }

		public string Description { get; set; }
	}

	public class Trigger
	{
		// Offset from the start of the event; negative is before it.
		public Trigger(TimeSpan duration) { Duration = duration; }

		public TimeSpan Duration { get; }
	}

	public class iCalDateTime
	{
		private const string Format = "yyyyMMdd'T'HHmmss";

		// Text as "yyyyMMddTHHmmss" is a floating local time; a trailing "Z" makes it UTC.
		public iCalDateTime(string value)
			: this(DateTime.SpecifyKind(DateTime.ParseExact(value.TrimEnd('Z'), Format, CultureInfo.InvariantCulture), value.EndsWith("Z") ? DateTimeKind.Utc : DateTimeKind.Unspecified)) { }

		public iCalDateTime(DateTime value) { Value = value; }

		public DateTime Value { get; }

		public iCalDateTime AddMilliseconds(double milliseconds)
		{
			return new iCalDateTime(Value.AddMilliseconds(milliseconds));
		}

		// DATE-TIME text; fractions of a second are dropped.
		public override string ToString()
		{
			return Value.ToString(Format, CultureInfo.InvariantCulture) + (Value.Kind == DateTimeKind.Utc ? "Z" : string.Empty);
		}
	}
}
