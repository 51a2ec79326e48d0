using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Web.Hosting;
using BookingGateway.TestHost;

namespace BookingGateway.Tests
{
    /// <summary>
    /// A browser on the site hosted in-process (one ASP.NET AppDomain on the web root for all tests):
    /// keeps its cookies and sends every request as HTTPS.
    /// </summary>
    public class Site
    {
        public static readonly string Root = FindRoot();
        public static readonly string WebRoot = Path.Combine(Root, "001_BookingGateway", "src");
        private static SiteHost host;
        private readonly Dictionary<string, string> cookies = new Dictionary<string, string>();
        /// <summary>A phone's User-Agent that Mono's browser capabilities take for a mobile device.</summary>
        public const string Phone = "Mozilla/4.0 (iPhone; U; CPU like Mac OS X; en)";
        public string UserAgent = "Mozilla/5.0 (X11; Linux x86_64; rv:120.0) Gecko/20100101 Firefox/120.0";

        private static string FindRoot()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(dir, "001_BookingGateway")))
                dir = Path.GetDirectoryName(dir);
            return dir;
        }

        public static SiteHost Host
        {
            get
            {
                if (host == null)
                {
                    File.Copy(typeof(SiteHost).Assembly.Location, Path.Combine(WebRoot, "bin", Path.GetFileName(typeof(SiteHost).Assembly.Location)), true);
                    host = (SiteHost)ApplicationHost.CreateApplicationHost(typeof(SiteHost), "/", WebRoot);
                }
                return host;
            }
        }

        /// <summary>A visitor behind the registration check, as the jobs' tests begin; on a computer unless another User-Agent is given.</summary>
        public static Site Visitor(string userAgent = null)
        {
            Host.SetRegistrationCheck(false);
            var site = new Site();
            site.UserAgent = userAgent ?? site.UserAgent;
            return site;
        }

        /// <summary>A client signed in through the root log-on form, behind the registration check.</summary>
        public static Site SignedIn(string email, string password)
        {
            Site site = Visitor();
            Xunit.Assert.Equal(302, site.Post("/Account/LogOn", new Dictionary<string, string> { { "Email", email }, { "Password", password } }).Status);
            return site;
        }

        /// <summary>A GET as a page opens it, or as a page's script sends it (jQuery's X-Requested-With header).</summary>
        public SiteResponse Get(string url, bool fromScript = false)
        {
            return Send("GET", url, null, fromScript);
        }

        public SiteResponse Post(string url, IDictionary<string, string> form)
        {
            return Send("POST", url, Encoding.UTF8.GetBytes(string.Join("&", form.Select(f => WebUtility.UrlEncode(f.Key) + "=" + WebUtility.UrlEncode(f.Value)))));
        }

        private SiteResponse Send(string method, string url, byte[] body, bool fromScript = false)
        {
            string[] parts = url.Split(new[] { '?' }, 2);
            var headers = new Dictionary<string, string> { { "User-Agent", UserAgent } };
            if (fromScript)
                headers["X-Requested-With"] = "XMLHttpRequest";
            if (cookies.Count > 0)
                headers["Cookie"] = string.Join("; ", cookies.Select(c => c.Key + "=" + c.Value));
            if (body != null)
                headers["Content-Type"] = "application/x-www-form-urlencoded";
            SiteResponse response = Host.Send(method, parts[0], parts.Length > 1 ? parts[1] : "", headers, body);
            foreach (var header in response.Headers.Where(h => h.Key.Equals("Set-Cookie", StringComparison.OrdinalIgnoreCase)))
            {
                string[] pair = header.Value.Split(';')[0].Split(new[] { '=' }, 2);
                if (header.Value.IndexOf("expires=", StringComparison.OrdinalIgnoreCase) >= 0 && pair[1].Length == 0)
                    cookies.Remove(pair[0].Trim());
                else
                    cookies[pair[0].Trim()] = pair[1];
            }
            return response;
        }
    }
}
