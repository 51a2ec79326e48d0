using System;
using System.Linq;
using Xunit;

namespace BookingGateway.Tests
{
    // The site as it starts: the registration check, the database behind the model, signing out.
    public class HostingTests
    {
        // The site is not registered (BGIsRegistered answers -1), so a guarded page sends the visitor
        // to ~/ConfigError.aspx, which exists.
        [Fact]
        public void GuardedActionRedirectsToConfigErrorWhileTheSiteIsNotRegistered()
        {
            Site.Host.SetRegistrationCheck(true);
            var site = new Site();

            var response = site.Get("/BookNow/New");

            Assert.Equal(302, response.Status);
            Assert.Equal("/ConfigError.aspx", response.Header("Location"));
            Assert.Contains("not set up", site.Get("/ConfigError.aspx").Body);
        }

        [Fact]
        public void EveryEntitySetMapsOntoTheDatabase()
        {
            Assert.Equal(38, Site.Host.ReadEveryEntitySet().Length);
            Assert.Equal(1, Db.Scalar("SELECT COUNT(*) FROM BGSystemData"));
        }

        // Under Mono the cookies carry SameSite=None on their path; signing out expires both.
        [Fact]
        public void LogOffExpiresTheAuthenticationAndSessionCookies()
        {
            var response = Site.Visitor().Get("/Account/LogOff");

            var cookies = response.Headers.Where(h => h.Key == "Set-Cookie").Select(h => h.Value).ToList();
            foreach (string name in new[] { ".BGA=", "BG_SessionId=" })
            {
                string cookie = cookies.Last(c => c.StartsWith(name));
                Assert.Contains("SameSite=None", cookie);
                Assert.Contains("secure", cookie, StringComparison.OrdinalIgnoreCase);
                Assert.True(DateTime.Parse(cookie.Split(new[] { "expires=" }, StringSplitOptions.None)[1].Split(';')[0]) < DateTime.Now);
            }
        }
    }
}
