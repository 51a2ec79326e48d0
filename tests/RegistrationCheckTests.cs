using Xunit;

namespace BookingGateway.Tests
{
    public class RegistrationCheckTests
    {
        // The site is not registered (BGIsRegistered answers -1), so a guarded page sends the visitor
        // to ~/ConfigError.aspx, which exists.
        [Fact]
        public void GuardedActionRedirectsToConfigErrorWhileTheSiteIsNotRegistered()
        {
            Site.Host.SetRegistrationCheck(true);
            var site = new Site();

            var response = site.Get("/Mobile/BookNow/New");

            Assert.Equal(302, response.Status);
            Assert.Equal("/ConfigError.aspx", response.Header("Location"));
            Assert.Contains("not set up", site.Get("/ConfigError.aspx").Body);
        }
    }
}
