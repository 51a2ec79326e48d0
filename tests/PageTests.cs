using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

namespace BookingGateway.Tests
{
    // The pages render through their layouts (the root one, and the Mobile one that a phone gets), and every script and
    // stylesheet they name is served: the bundles' files, the browser libraries the build installs, the own scripts.
    public class PageTests
    {
        [Theory]
        [InlineData("/Account/LogOn", false)]
        [InlineData("/Mobile/Account/Register", true)]
        public void PageRendersThroughItsLayoutAndEveryScriptAndStylesheetItNamesIsServed(string url, bool phone)
        {
            var site = Site.Visitor();
            if (phone)
                site.UserAgent = Site.Phone;

            var page = site.Get(url);

            Assert.Equal(200, page.Status);
            Assert.StartsWith("<!DOCTYPE html>", page.Body.TrimStart());
            var files = Regex.Matches(page.Body, "<script src=\"([^\"]+)\"|<link href=\"([^\"]+)\" rel=\"stylesheet\"").Cast<Match>()
                .Select(m => m.Groups[1].Success ? m.Groups[1].Value : m.Groups[2].Value).Distinct().ToList();
            Assert.Contains("/lib/jquery/dist/jquery.min.js", files);
            Assert.Contains("/Scripts/Mobile_Common.js", files);
            foreach (string file in files)
            {
                var answer = site.Get(file);
                // A phone's theme stylesheet (/Style) is sent on to the Mobile area's.
                if (answer.Status == 302)
                    answer = site.Get(answer.Header("Location"));
                Assert.True(answer.Status == 200, file + " is not served");
            }
        }
    }
}
