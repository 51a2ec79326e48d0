/*
 * Runs site-level checks for the booking gateway against the FrontDesk database, mostly through
 * the shared frontDesk context held by the partial class. ConfiguredCorrectly combines a settings
 * check, a registration stored-procedure result and IsCorrectVersion. For each failing check it
 * sends a marker message, unless an SMS reply carrying that marker already arrived today.
 * IsCorrectVersion may insert a default version row, so calling it can write to the database.
 * MaxAppTypesAvailableForPBG replaces the shared context before querying, which affects every
 * later call that uses frontDesk.
 */
using BookingGateway.Models;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data.Objects.SqlClient;
using System.Linq;
using System.Web.Configuration;

namespace BookingGateway.Utilities
{
    public partial class ClinicUtility
    {
        /// <summary>
        /// Any exception, whether from the query or the removal, is swallowed, so a failure leaves
        /// expired rows in place until the next call.
        /// </summary>
        public void RemoveAllReservedApps()
        {
            //Remove Old Reserved Apps that are past their expiry time
            try
            {
                List<BGCurrentReservedApp> appsToRemove = null;
                // The query uses its own short-lived context, and Expiry is compared with the
                // database server's clock through SqlFunctions.GetDate. The list is handed to
                // ReservedAppRemover only after this context is disposed.
                using (var db = new FrontDeskEntities(Connection.GetConnectionString()))
                {
                    //Find Expired Apps
                    appsToRemove = db.BGCurrentReservedApps.Where(x => x.Expiry < SqlFunctions.GetDate()).ToList();
                }
                if (appsToRemove != null && appsToRemove.Count > 0)
                {
                    ReservedAppRemover appUtility = new ReservedAppRemover();
                    appUtility.RemoveReservedApps(appsToRemove); //Remove Expired Apps
                }
            }
            catch (Exception) { }
        }

        public bool IsDebug()
        {
            try
            {
                // If the section is missing, the cast yields null and reading Debug throws, which
                // the catch turns into false.
                CompilationSection section = (CompilationSection)ConfigurationManager.GetSection("system.web/compilation");
                bool isDebug = section.Debug;
                return isDebug;
            }
            catch
            {
                return false;
            }
        }

        public bool ConfiguredCorrectly()
        {
            // First throws if BGSystemDatas has no rows, and only the first row's SMTP server and
            // display name are read.
            string email = frontDesk.BGSystemDatas.Select(e => e.SMTPServerName).First();
            string displayName = frontDesk.BGSystemDatas.Select(d => d.DisplayClinicName).First();
            bool emailAndDisplayNameArePresent;
            // The check passes when both settings are non-empty and at least one practice is
            // web-bookable, active ("Y"), has a slot, has a matching physical location and has at
            // least one profession.
            if (!String.IsNullOrEmpty(email) && !String.IsNullOrEmpty(displayName))
                emailAndDisplayNameArePresent = frontDesk.Practices.Any(x => x.AvailableForWebAppoints && x.Active == "Y" && frontDesk.Slots.Any(s => s.PractitionerID == x.PracID) && frontDesk.PhysicalLocations.Any(p => p.PhysicalLocationID == x.PhysicalLocationID) && x.Professions.Count > 0); //If there is at least one active prac with all the necessary details in the database that's enough to call it configured fully
            else
                emailAndDisplayNameArePresent = false;

            // A null result from BGIsRegistered counts as -1, so -1 fails the registration check
            // and -2 fails the community clinic check; any other value passes both.
            int registeredPracs = frontDesk.BGIsRegistered(BookingGatewayVersion.ToString()).First().RegisteredPracs ?? -1;
            bool isRegistered = registeredPracs != -1;
            bool communityclinicOK = registeredPracs != -2;
            bool versionCorrect = IsCorrectVersion();

            // check replies from FD
            if (!emailAndDisplayNameArePresent)
            {
                // The marker is sent unless an SMS reply received since midnight today already
                // contains it; each of the four failing checks follows this pattern with its own
                // marker.
                if (!frontDesk.SMSReplies.Any(r => r.MessageReceived.HasValue && r.MessageReceived.Value >= DateTime.Today && r.MessageText.Contains("##BG Rule Fail 82##")))
                    SendFDMessage("##BG Rule Fail 82##");
            }
            if (!communityclinicOK)
            {
                if (!frontDesk.SMSReplies.Any(r => r.MessageReceived.HasValue && r.MessageReceived.Value >= DateTime.Today && r.MessageText.Contains("##BG Rule Fail 83##")))
                    SendFDMessage("##BG Rule Fail 83##");

            }
            if (!isRegistered)
            {
                if (!frontDesk.SMSReplies.Any(r => r.MessageReceived.HasValue && r.MessageReceived.Value >= DateTime.Today && r.MessageText.Contains("##BG Rule Fail 84##")))
                    SendFDMessage("##BG Rule Fail 84##");
            }
            if (!versionCorrect)
            {
                if (!frontDesk.SMSReplies.Any(r => r.MessageReceived.HasValue && r.MessageReceived.Value >= DateTime.Today && r.MessageText.Contains("##BG Rule Fail 85##")))
                    SendFDMessage("##BG Rule Fail 85##");
            }

            // All four checks must pass, and the messages above are sent for each failing check
            // independently of this overall result.
            return emailAndDisplayNameArePresent && isRegistered && versionCorrect && communityclinicOK;
        }

        public bool IsCorrectVersion()
        {
            //Determine Current Version Installed on FrontDesk
            var installedExeVersion = frontDesk.SystemDatas.Select(x => x.EXEVersion).First().Split('.').AsEnumerable().Select(n => Int32.Parse(n)).ToArray();
            // EXEVersion must hold at least three dot-separated integers, for example "5.12.3"
            // becomes Version(5,12,3); extra parts are ignored, while fewer parts or a non-numeric
            // part throw.
            Version installedVersion = new Version(installedExeVersion[0], installedExeVersion[1], installedExeVersion[2]);

            //Get the Minimum and Maximum Versions Allowed for this Bookinggateway Site
            Version installedFDMinVersion;
            Version installedFDMaxVersion;
            string bgVersion = BookingGatewayVersion.ToString();
            var site = frontDesk.BookingGatewayVersions.FirstOrDefault(x => x.BGVersion == bgVersion); //Find Entry in BookingGatewayVersions Table
            // With no row for this gateway version, the class defaults are used and saved, so
            // later calls read them from the table instead.
            if (site != null)
            {
                var FDMinExeVersion = site.FDMinVersion.Split('.').AsEnumerable().Select(n => Int32.Parse(n)).ToArray();
                var FDMaxExeVersion = site.FDMaxVersion.Split('.').AsEnumerable().Select(n => Int32.Parse(n)).ToArray();

                installedFDMinVersion = new Version(FDMinExeVersion[0], FDMinExeVersion[1], FDMinExeVersion[2]);
                installedFDMaxVersion = new Version(FDMaxExeVersion[0], FDMaxExeVersion[1], FDMaxExeVersion[2]);
            }
            else
            {
                //Default Values As None Exist
                installedFDMinVersion = FrontDeskMinVersion;
                installedFDMaxVersion = FrontDeskMaxVersion;

                //Add To Database
                frontDesk.BookingGatewayVersions.AddObject(new BookingGatewayVersion { BGVersion = BookingGatewayVersion.ToString(), FDMinVersion = installedFDMinVersion.ToString(), FDMaxVersion = installedFDMaxVersion.ToString() });
                frontDesk.SaveChanges();
            }

            // Both bounds are inclusive: with min 5.0.0 and max 5.12.3, an installed 5.12.3 passes
            // and 5.12.4 fails.
            return installedVersion >= installedFDMinVersion && installedVersion <= installedFDMaxVersion;
        }

        public int CanMakeAppointment(int ProfessionID, int ClientID, bool ConditionHasNotChanged, out string ProfessionName, out int MonthsSinceLastApp)
        {
            // Single throws if the ProfessionID matches no row or more than one.
            Profession app = frontDesk.Professions.Single(x => x.ProfessionID == ProfessionID);
            ProfessionName = app.ProfessionName;
            MonthsSinceLastApp = app.MonthsSinceLastApp;

            // When the profession asks about changed conditions and the caller has not confirmed
            // them unchanged, 3 is returned without calling BGCanMakeApp; otherwise a null result
            // becomes 0.
            return app.AskConditionChanged && !ConditionHasNotChanged ? 3 : frontDesk.BGCanMakeApp(ProfessionID, ClientID).First() ?? 0;
        }

        public int MaxAppTypesAvailableForPBG(bool Guest, bool Initial)
        {            
            // The shared context is disposed and replaced, so entities loaded earlier through
            // frontDesk are not attached to the context used by later calls.
            frontDesk.Dispose();
            frontDesk = new FrontDeskEntities(Connection.GetConnectionString());
            // A null maximum becomes 0.
            return frontDesk.BGGetMaxAppTypesPerPractitioner(Guest, Initial).First() ?? 0;
        }

        public List<AppTypeOption> GetAppTypesByPractitioner(int PracID, int ClientID)
        {
            // ToList runs the stored function immediately instead of deferring it to enumeration.
            return frontDesk.BGGetAppTypesForPractitioner(PracID, ClientID).ToList();
        }
    }
}
