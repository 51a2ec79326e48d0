/*
 * Reads and writes clinic-wide settings held in the first row of BGSystemDatas, and derives
 * display values from them: contact details, appointment lengths, theme colours, display wording,
 * email settings and advanced settings. The theme colour takes a three-step path. ReorderHexColour
 * turns the stored integer into a #RRGGBB string. DarkenColour and LightenColour then derive the
 * border and gradient shades from that string. The setters copy model fields onto the same row and
 * save through the shared frontDesk context, and reserved-app cleanup passes the matching rows to
 * ReservedAppRemover.
 */
using BookingGateway.Areas.Admin.Models;
using BookingGateway.Models;
using System;
using System.Collections.Generic;
using System.Data.Objects;
using System.Drawing;
using System.Linq;
using System.Web;

namespace BookingGateway.Utilities
{
    public partial class ClinicUtility
    {
        //GET CONTACT DETAILS
        public List<ContactDetail> GetContactDetails()
        {
            // A location is listed only if at least one practice with Active "Y" points to it, and
            // locations are ordered by Rank; the query runs when ToList is called.
            var cd = from practice in frontDesk.PhysicalLocations
                     where frontDesk.Practices.Any(p => p.Active == "Y" && p.PhysicalLocationID == practice.PhysicalLocationID)
                     orderby practice.Rank
                     select new ContactDetail()
                     {
                         Location = practice.DisplayName,
                         Phone = practice.ContactPhone,
                         Email = practice.ContactEmail,
                         PhysLocationID = practice.PhysicalLocationID
                     };
            return cd.ToList();
        }

        //GET APP DURATION
        public int GetAppointmentDuration(int AppID, int PracID)
        {
            // Detail rows divided by distinct slot numbers, with integer division, gives the unit
            // count: 6 rows over 2 slot numbers gives 3. An appointment with no detail rows makes
            // the divisor zero, so the division throws.
            int appdetail = frontDesk.AppDetails.Where(a => a.AppointmentID == AppID).Count() /
                            frontDesk.AppDetails.Where(a => a.AppointmentID == AppID).Select(a => a.SlotNo).Distinct().Count();

            // The unit count is multiplied by the practitioner's first AppointmentTimeSlots value,
            // with null taken as 0: 3 × 15 gives 45. First throws if the practitioner has no
            // PracAppBookTimes row.
            return appdetail * (frontDesk.PracAppBookTimes.Where(p => p.PracID == PracID).First().AppointmentTimeSlots ?? 0);
        }
        public int GetGroupAppointmentDuration(int GroupAppID, int PracID)
        {
            // Same calculation as GetAppointmentDuration, keyed by group appointment instead of
            // appointment.
            int appdetail = frontDesk.AppDetails.Where(a => a.GroupAppID == GroupAppID).Count() /
                            frontDesk.AppDetails.Where(a => a.GroupAppID == GroupAppID).Select(a => a.SlotNo).Distinct().Count();

            return appdetail * (frontDesk.PracAppBookTimes.Where(p => p.PracID == PracID).First().AppointmentTimeSlots ?? 0);
        }

        //GET THEME COLOURS
        public void GetThemeColours(ref string ThemeColour, ref string BorderColour, ref string BorderRGBA, ref string GradientColour)
        {
            // A null stored colour becomes 0 before conversion. DarkenColour and LightenColour
            // parse this #RRGGBB result, so it must be set first.
            ThemeColour = ReorderHexColour(frontDesk.BGSystemDatas.Select(i => i.ThemeColour).First() ?? 0);
            BorderColour = DarkenColour(ThemeColour);
            GradientColour = LightenColour(ThemeColour);

            Color clr = System.Drawing.ColorTranslator.FromHtml(BorderColour);
            // The border shade is given alpha 0.2: #E60000 becomes rgba(230,0,0,0.2).
            BorderRGBA = "rgba(" + clr.R + "," + clr.G + "," + clr.B + ",0.2)";
        }

        //GET DISPLAY TERMS
        public void GetDisplayTerms(ref string DisplayClinicName, ref string DisplayBusinessDesc, ref string DisplayClientDesc, ref string DisplayPracDesc, ref string DisplayClassDesc, ref string DisplayClinicPhone, ref string DisplayClassDescPlural)
        {
            BGSystemData bgd = frontDesk.BGSystemDatas.First();
            System.Globalization.TextInfo myTI = System.Threading.Thread.CurrentThread.CurrentCulture.TextInfo;

            DisplayClinicName = bgd.DisplayClinicName;
            DisplayBusinessDesc = bgd.DisplayBusinessDesc;
            DisplayClientDesc = bgd.DisplayClientDesc;
            // Title-casing uses the current thread's culture, so "physio" becomes "Physio".
            DisplayPracDesc = myTI.ToTitleCase(bgd.DisplayPracDesc);
            DisplayClinicPhone = bgd.DisplayClinicPhone;
            DisplayClassDesc = myTI.ToTitleCase(bgd.DisplayClassName);
            // A lowercase trailing "s" takes "es", anything else takes "s": "Class" gives
            // "Classes", "Group" gives "Groups".
            DisplayClassDescPlural = DisplayClassDesc + (DisplayClassDesc.EndsWith("s") ? "es" : "s");
        }

        //GET EMAIL CONFIG
        public ConfigureEmail GetEmailConfig()
        {
            // The projection runs in the query, and First throws if the table has no rows.
            return frontDesk.BGSystemDatas.Select(c => new ConfigureEmail()
                {
                    ServerName = c.SMTPServerName,
                    ServerPort = c.SMTPServerPort,
                    SenderEmail = c.SMTPSenderEmail,
                    SenderName = c.SMTPSenderName,
                    SenderUsername = c.SMTPUsername,
                    SenderPassword = c.SMTPPassword,
                    SMTPEncryption = c.SMTPEncryption,
                    BCCEmail = c.SMTPBCCEmail,
                    AdvancedSettings = c.SMTPAdvanced
                }).First();
        }

        /// <summary>
        /// Every SMTP field on the first row is overwritten, including the password, even when the
        /// incoming value is null.
        /// </summary>
        public void SetEmailConfig(ConfigureEmail CE)
        {
            BGSystemData bgd = frontDesk.BGSystemDatas.First();
            bgd.SMTPServerName = CE.ServerName;
            bgd.SMTPServerPort = CE.ServerPort;
            bgd.SMTPSenderEmail = CE.SenderEmail;
            bgd.SMTPUsername = CE.SenderUsername;
            bgd.SMTPSenderName = CE.SenderName;
            bgd.SMTPPassword = CE.SenderPassword;
            bgd.SMTPEncryption = CE.SMTPEncryption;
            bgd.SMTPBCCEmail = CE.BCCEmail;
            bgd.SMTPAdvanced = CE.AdvancedSettings;
            frontDesk.SaveChanges();
        }

        /// <summary>
        /// The whole table is loaded and element 0 is used, so an empty table throws on the index.
        /// </summary>
        public ConfigureAdvanced GetAdvancedConfig()
        {
            List<BGSystemData> bg = frontDesk.BGSystemDatas.ToList();
            ConfigureAdvanced model = new ConfigureAdvanced
            {
                AddressURL = bg[0].URL,
                AutoDetectMobile = bg[0].DisableAutoDetectMobileSiteForEmbedding,
                AllowEmbedInExisting = bg[0].EnableEmbedding,
                Logo = bg[0].Logo,
                ThemeColour = bg[0].ThemeColour,
                GoogleAnalytics = bg[0].GoogleAnalyticsScript,
                GoogleAnalytics_TagHead = bg[0].GoogleTagManagerHead,
                GoogleAnalytics_TagBody = bg[0].GoogleTagManagerBody
            };
            return model;
        }

        /// <summary>
        /// Only five fields are written back; the three Google fields read by GetAdvancedConfig are
        /// left as stored.
        /// </summary>
        public void SetAdvancedConfig(ConfigureAdvanced model)
        {
            BGSystemData bgd = frontDesk.BGSystemDatas.First();
            bgd.URL = model.AddressURL;
            bgd.DisableAutoDetectMobileSiteForEmbedding = model.AutoDetectMobile;
            bgd.EnableEmbedding = model.AllowEmbedInExisting;
            bgd.Logo = model.Logo;
            bgd.ThemeColour = model.ThemeColour;
            frontDesk.SaveChanges();
        }

        public int GetAppointmentMonthsInAdvance()
        {
            // A null setting counts as 0, and any value of 0 or below falls back to 60.
            var data = frontDesk.BGSystemDatas.Select(i => i.AppMonthsInAdvance).First() ?? 0;
            if (data <= 0)
            {
                return 60;
            }
            return data;
        }

        //LOCAL FUNCTIONS
        string ReorderHexColour(int c)
        {
            try
            {
                // The integer is padded to six hex digits and its byte pairs are reversed, so the
                // low byte becomes red: 0x0000FF gives "0000FF", then "#FF0000". Any exception
                // returns the fixed fallback colour.
                string hex = c.ToString("X");
                for (int len = hex.Length; len < 6; len++)
                    hex = "0" + hex;
                return "#" + hex.Substring(4, 2) + hex.Substring(2, 2) + hex.Substring(0, 2);
            }
            catch
            {
                return "#1abc9c";
            }
        }

        string DarkenColour(string c)
        {
            c = c.Replace("#", string.Empty);
            // Each channel is scaled by 0.9 with Math.Round's default to-even rounding: FF gives
            // 229.5, which rounds to 230, or E6. The input must hold six hex digits once "#" is
            // removed.
            return "#" + ((int)(Math.Round(Convert.ToInt32(c.Substring(0, 2), 16) * 0.9))).ToString("X2") + ((int)(Math.Round(Convert.ToInt32(c.Substring(2, 2), 16) * 0.9))).ToString("X2") + ((int)(Math.Round(Convert.ToInt32(c.Substring(4, 2), 16) * 0.9))).ToString("X2");
        }

        string LightenColour(string c)
        {
            c = c.Replace("#", string.Empty);
            // Each channel gains 20, capped at 255: "#FF0000" gives "#FF1414".
            return "#" + (Math.Min(((int)(Math.Round((double)Convert.ToInt32(c.Substring(0, 2), 16) + 20))), 255)).ToString("X2") + (Math.Min(((int)(Math.Round((double)Convert.ToInt32(c.Substring(2, 2), 16) + 20))), 255)).ToString("X2") + (Math.Min(((int)(Math.Round((double)Convert.ToInt32(c.Substring(4, 2), 16) + 20))), 255)).ToString("X2");
        }

        public byte[] GetLogo()
        {
            // Returns the stored logo bytes from the first row; First throws if the table is
            // empty.
            return frontDesk.BGSystemDatas.Select(p => p.Logo).First();
        }

        public void RemoveReservedAppsPerClient(int ClientID)
        {
            try
            {
                List<BGCurrentReservedApp> reservedTokens = null;

                // Reserved rows are read through a separate short-lived context, which is disposed
                // before removal starts.
                using (var dbTemp = new FrontDeskEntities(Connection.GetConnectionString()))
                {
                    reservedTokens = dbTemp.BGCurrentReservedApps.Where(t => t.ClientID == ClientID).ToList();
                }

                // With no rows nothing happens. Exceptions from lookup or removal are swallowed,
                // so the caller gets no failure signal.
                if (reservedTokens != null && reservedTokens.Count > 0)
                {
                    ReservedAppRemover repository = new ReservedAppRemover();
                    repository.UpdateCollection(reservedTokens);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Unlike the per-client variant, this takes rows the caller already holds and has no
        /// try/catch, so removal errors propagate.
        /// </summary>
        public void RemoveReservedAppsPerGuest(List<BGCurrentReservedApp> reservedTokens)
        {
            if (reservedTokens != null && reservedTokens.Count > 0)
            {
                ReservedAppRemover repository = new ReservedAppRemover();
                repository.UpdateCollection(reservedTokens);
            }
        }
    }
}
