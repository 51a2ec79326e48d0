using System;
using System.Collections.Generic;
using System.Linq;
using BookingGateway.TestHost;
using Xunit;

namespace BookingGateway.Tests
{
    /// <summary>Calendar files and links, and the site's chrome: not behind the registration check.</summary>
    public class ChromeTests
    {
        /// <summary>An appointment with a practitioner whose group keeps Indian time (UTC+5:30, no daylight saving).</summary>
        private static int AppointmentInIndia(DateTime time)
        {
            int pracId = Clinic.Practitioner(Clinic.Location("Calendar " + Guid.NewGuid()));
            // UseTimeZone 1 makes the appointment's time count as this group's zone; Kolkata has
            // no daylight saving, so the 5:30 offset holds on any date.
            int groupId = Db.Insert("INSERT INTO PGroups (PrintCards, PrintCash, PrintCheques, UseCustomHeader, TimeZone, UseTimeZone) VALUES ('N', 'N', 'N', 'N', 'Asia/Kolkata', 1)");
            Db.Execute("UPDATE Practice SET PGroupID = @p0 WHERE PracID = @p1", groupId, pracId);
            return Clinic.Appointment(pracId, null, time);
        }

        private static Site Unregistered()
        {
            // Registration check on with no registered client, so every action used below must
            // answer without it.
            Site.Host.SetRegistrationCheck(true);
            return new Site();
        }

        [Fact]
        public void CalendarFilesAndLinksGiveTheAppointmentInUtc()
        {
            // 10:00 in Kolkata is 04:30 UTC (10:00 minus 5:30), which is the DTSTART every
            // calendar format below is expected to carry.
            int appId = AppointmentInIndia(new DateTime(2031, 3, 4, 10, 0, 0));
            var site = Unregistered();

            // TimeZoneOffset 0 keeps the browser's offset out of the result, so only the group's
            // zone moves the time.
            SiteResponse file = site.Get("/Calendar/OpenCalendar?AppID=" + appId + "&TimeZoneOffset=0");
            Assert.Equal("text/calendar", file.Header("Content-Type"));
            Assert.Contains("DTSTART:20310304T043000", file.Body);
            Assert.Contains("DURATION:PT30M", site.Get("/Calendar/OpenCalendarAll?AppIDs=" + appId + "&GroupAppIDs=&TimeZoneOffset=0").Body);
            var form = new Dictionary<string, string> { { "AppID", appId.ToString() }, { "TimeZoneOffset", "0" } };
            Assert.Contains("DTSTART:20310304T043000", site.Post("/Calendar/CreateCalendar", form).Body);
            Assert.Contains("dates=20310304T043000Z", site.Post("/Calendar/GetGoogleCalendarLink", form).Body);
            Assert.Contains("DTSTART:20310304T043000", site.Post("/Calendar/GetOutlookOnlineCalendarLink", form).Body);
            Assert.Contains("ST=20310304T043000Z", site.Post("/Calendar/GetYahooCalendarLink", form).Body);

            var phone = Unregistered();
            phone.UserAgent = Site.Phone;
            // A phone user agent is sent to the mobile route, and following that Location must
            // give the same file.
            SiteResponse redirect = phone.Get("/Calendar/OpenCalendar?AppID=" + appId + "&TimeZoneOffset=0");
            Assert.StartsWith("/Mobile/Calendar/OpenCalendar", redirect.Header("Location"));
            Assert.Contains("DTSTART:20310304T043000", phone.Get(redirect.Header("Location")).Body);
        }

        [Fact]
        public void AnUnknownAppointmentGivesNoCalendar()
        {
            // No appointment has id -1; a 500 with no calendar body is the expected answer.
            SiteResponse response = Unregistered().Get("/Calendar/OpenCalendar?AppID=-1&TimeZoneOffset=0");
            Assert.Equal(500, response.Status);
            Assert.DoesNotContain("BEGIN:VCALENDAR", response.Body);
        }

        [Fact]
        public void ChromeActionsAnswer()
        {
            // 0x336699 appears in the style as #996633, so the low byte is read as red: 0x99 red,
            // 0x66 green, 0x33 blue.
            Db.Execute("UPDATE BGSystemData SET ThemeColour = @p0", 0x336699);
            var site = Unregistered();
            byte[] logo = (byte[])Db.Scalar("SELECT Logo FROM BGSystemData");
            Assert.Equal(logo, site.Get("/Home/Logo").Bytes);
            SiteResponse style = site.Get("/Style");
            Assert.Equal(200, style.Status);
            Assert.Contains(".ThemeBackground { background-color: #996633; }", style.Body);
            Assert.Contains("a, .ThemeText { color: #996633; }", style.Body);
            Assert.Contains("<script src=\"/lib/js-cookie/dist/js.cookie.min.js\">", site.Get("/Home/EmbedRedirect").Body);
            // The script the embed page references must also be served.
            Assert.Equal(200, site.Get("/lib/js-cookie/dist/js.cookie.min.js").Status);
            foreach (string url in new[] { "/Home/EmbedRedirect", "/Home/Unavailable", "/Home/Error" })
                Assert.True(site.Get(url).Status == 200, url);
            var phone = Unregistered();
            phone.UserAgent = Site.Phone;
            Assert.Equal(logo, phone.Get("/Mobile/Home/Logo").Bytes);
            foreach (string url in new[] { "/Mobile/Home/EmbedRedirect", "/Mobile/Home/OpeningHours" })
                Assert.True(phone.Get(url).Status == 200, url);
            Assert.Equal(200, site.Post("/Home/SetSessionIsEmbedded", new Dictionary<string, string> { { "isEmbedded", "true" } }).Status);
            Assert.Equal(200, Site.Visitor().Post("/Account/RefeshPBG", new Dictionary<string, string> { { "junk", "" } }).Status);
        }
    }
}
