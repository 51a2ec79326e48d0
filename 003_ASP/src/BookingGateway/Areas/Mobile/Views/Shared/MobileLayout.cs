/*
 * Renders the complete HTML page shell for the mobile area. It writes the head, the navigation
 * bar, the page body and the footer, plus a hidden "Contact Me" dialog, in one top-to-bottom pass
 * over the response. Static markup goes through WriteLiteral, and values go through Write or a
 * null-skipping attribute helper. The icon and splash-screen helpers rely on the caller having
 * already written an open "<link", so their calls must stay in sequence. Several choices depend on
 * per-request state: the session's Config for the embedded CSS class, the client role, the request
 * URL and a mobile check.
 */
using System;
using System.Web;
using System.Web.Mvc;
using System.Web.Mvc.Html;
using System.Web.Optimization;
using BookingGateway.Helpers;
using BookingGateway.Utilities;

namespace BookingGateway.Areas.Mobile.Views.Shared
{
    /// <summary>
    /// Acts as a layout page: it wraps whatever child view RenderBody produces.
    /// </summary>
    public class MobileLayout : WebViewPage<object>
    {
        /// <summary>
        /// Emits the whole document in output order. Strings passed to WriteLiteral go out
        /// unencoded. Values passed to Write are HTML-encoded unless they are an IHtmlString such
        /// as the result of Html.Raw.
        /// </summary>
        public override void Execute()
        {
            WriteLiteral("\r\n");
            string scheme = HttpContext.Current.Request.Url.Scheme;
            if (GlobalConfig.PublicAddressHTTPS)
            {
                scheme = "https";
            }
            string baseUrl = string.Format("{0}://{1}{2}", scheme, HttpContext.Current.Request.Headers["host"], HttpContext.Current.Request.ApplicationPath.TrimEnd('/'));

            WriteLiteral("\r\n\r\n<!DOCTYPE html>\r\n\r\n<html");
            // The same embedded class is applied to both html and body. An empty result still
            // writes class="", because only null suppresses the attribute.
            WriteAttributeValue("class", EmbeddedClass());
            WriteLiteral(">\r\n<head>\r\n    <!-- Google Tag Manager Head -->\r\n");
            WriteLiteral("    ");
            // Html.Raw keeps the configured head markup from being HTML-encoded, so it is inserted
            // exactly as stored.
            Write(Html.Raw(GlobalConfig.GoogleTagManagerHead));
            WriteLiteral("\r\n\r\n    <title>");
            // ViewBag.Title is dynamic, so the blank test is resolved at run time. A title "Book"
            // with clinic name "C" gives "C: Book", while a null or whitespace title gives just
            // "C".
            Write(GlobalConfig.DisplayClinicName + (string.IsNullOrWhiteSpace(ViewBag.Title) ? "" : ": " + ViewBag.Title));
            WriteLiteral("</title>\r\n\r\n");
            WriteLiteral("    ");
            Write(Styles.Render("~/Content/Mobile_CommonCSS"));
            WriteLiteral("\r\n    <link");
            // Url.Action with Area set to "" targets the Style controller outside the mobile area.
            // If no route matches, the result is null and the helper drops the href.
            WriteAttributeValue("href", Url.Action("Index", "Style", new { Area = "" }));
            WriteLiteral(" rel=\"stylesheet\" type=\"text/css\" />\r\n\r\n    ");

            // Home screen icons
            WriteLiteral("\r\n    <link");
            // Each pass fills the "<link" that is already open, closes it, then opens the next
            // one. The last open tag is left for the first PNG icon call.
            foreach (string size in new[] { "57x57", "60x60", "72x72", "76x76", "114x114", "120x120", "144x144", "152x152", "180x180" })
            {
                WriteLiteral(" rel=\"apple-touch-icon\" sizes=\"" + size + "\"");
                WriteAttributeValue("href", Url.Content("~/Content/Images/Icons/apple-touch-icon-" + size + ".png"));
                WriteLiteral(">\r\n    <link");
            }
            // Five PNG icon tags follow, each filling the open link and opening another. After the
            // last call, the tag stays open for the manifest attributes written below.
            WritePngIcon("favicon-32x32.png", "32x32");
            WritePngIcon("favicon-194x194.png", "194x194");
            WritePngIcon("favicon-96x96.png", "96x96");
            WritePngIcon("android-chrome-192x192.png", "192x192");
            WritePngIcon("favicon-16x16.png", "16x16");

            // Fills the link left open by the final WritePngIcon call. The following literal
            // closes it before writing the shortcut icon link.
            WriteLiteral(" rel=\"manifest\"");
            WriteAttributeValue("href", Url.Content("~/Content/Images/Icons/manifest.json"));
            WriteLiteral(">\r\n    <link rel=\"shortcut icon\"");
            WriteAttributeValue("href", Url.Content("~/Content/Images/Icons/favicon.ico"));
            WriteLiteral(">\r\n    <meta name=\"msapplication-TileColor\" content=\"#ffffff\">\r\n    <meta name=\"msapplication-TileImage\"");
            WriteAttributeValue("content", Url.Content("~/Content/Images/Icons/mstile-144x144.png"));
            WriteLiteral(">\r\n    <meta name=\"msapplication-config\"");
            WriteAttributeValue("content", Url.Content("~/Content/Images/Icons/browserconfig.xml"));
            WriteLiteral(">\r\n    <meta name=\"theme-color\" content=\"#ffffff\">\r\n\r\n    <!-- Google Analytics -->\r\n");
            WriteLiteral("    ");
            Write(Html.Raw(GlobalConfig.GoogleAnalyticsScript));
            WriteLiteral("\r\n\r\n    <script type=\"text/javascript\">\r\n        window.config = {\r\n            baseUrl: '");
            // JavaScriptStringEncode escapes quotes and control characters so the URL stays inside
            // the single-quoted script literal. Html.Raw stops a second, HTML-level encoding of
            // that result.
            Write(Html.Raw(HttpUtility.JavaScriptStringEncode(baseUrl)));
            WriteLiteral("',\r\n            bookingOrder: ");
            // Inserted raw as a JavaScript expression rather than a string, so the configured
            // value must already be valid script syntax.
            Write(Html.Raw(GlobalConfig.BookingOrder));
            WriteLiteral("\r\n        };\r\n    </script>\r\n\r\n" +
                "    <!--Apple Fullscreen-->\r\n" +
                "    <meta name=\"apple-mobile-web-app-capable\" content=\"yes\">\r\n" +
                "    <meta name=\"apple-mobile-web-app-status-bar-style\" content=\"default\">\r\n" +
                "    <!--Android Fullscreen-->\r\n" +
                "    <meta name=\"mobile-web-app-capable\" content=\"yes\">\r\n\r\n\r\n" +
                "    <!--Prevent user scaling on iPhone / iPad-->\r\n" +
                "    <meta name=\"viewport\" content=\"width=device-width, initial-scale=1.0, maximum-scale=1.0, user-scalable=no\" />\r\n" +
                "    <meta name=\"HandheldFriendly\" content=\"true\" />\r\n\r\n" +
                "    <!-- iPhone/iPod Touch < 5 (standard resolution) -->\r\n    <link");

            // Startup splash screens
            WriteStartupImage(null, "iphone-startup-320-460.png", "screen and (max-device-width: 320px) and (-webkit-min-device-pixel-ratio: 1)");
            // WriteStartupImage never closes its tag, so each following literal closes the
            // previous link and opens the next. Some entries close with " />" and others with ">".
            WriteLiteral(" />\r\n\r\n    <!-- iPhone/iPod Touch < 5 (retina display) Portrait – 640 x 920 pixels -->\r\n    <link");
            WriteStartupImage(null, "iphone-startup-640-920.png", "screen and (max-device-width: 320px) and (-webkit-min-device-pixel-ratio: 2)");
            WriteLiteral(" />\r\n\r\n    <!-- iPhone 5 startup image -->\r\n    <link");
            WriteStartupImage(null, "iphone-startup-640-1096.png", "(device-width: 320px) and (device-height: 568px) and (-webkit-device-pixel-ratio: 2)");
            WriteLiteral(">\r\n\r\n    <!-- iPhone 6 -->\r\n    <link");
            WriteStartupImage(null, "iphone-startup-750-1294.png", "(device-width: 375px) and (device-height: 667px) and (orientation: portrait) and (-webkit-device-pixel-ratio: 2)");
            WriteLiteral(">\r\n\r\n    <!-- iPhone 6+ Portrait -->\r\n    <link");
            WriteStartupImage(null, "iphone-startup-1242-2148.png", "(device-width: 414px) and (device-height: 736px) and (orientation: portrait) and (-webkit-device-pixel-ratio: 3)");
            WriteLiteral(">\r\n\r\n    <!-- iPhone 6+ Landscape -->\r\n    <link");
            WriteStartupImage(null, "iphone-startup-2208-1182.png", "(device-width: 414px) and (device-height: 736px) and (orientation: landscape) and (-webkit-device-pixel-ratio: 3)");
            WriteLiteral(">\r\n\r\n    <!-- iPad Landscape 1024x748 (standard) -->\r\n    <link");
            // The iPad entries pass a sizes value. The iPhone entries pass null, which makes the
            // helper omit the sizes attribute.
            WriteStartupImage("1024x748", "ipad-startup-1024-748.png", "screen and (min-device-width: 481px) and (max-device-width: 1024px) and (orientation:landscape) and (-webkit-min-device-pixel-ratio: 1)");
            WriteLiteral(" />\r\n\r\n    <!-- iPad Portrait 768x1004 (standard) -->\r\n    <link");
            WriteStartupImage("768x1004", "ipad-startup-768-1004.png", "screen and (min-device-width: 481px) and (max-device-width: 1024px) and (orientation:portrait) and (-webkit-min-device-pixel-ratio: 1)");
            WriteLiteral(" />\r\n\r\n    <!--  iPad Landscape 2048x1496 (retina)-->\r\n    <link");
            WriteStartupImage("2048x1496", "ipad-startup-2048-1496.png", "screen and (min-device-width: 481px) and (max-device-width: 1024px) and (orientation:landscape) and (-webkit-min-device-pixel-ratio: 2)");
            WriteLiteral(" />\r\n\r\n    <!--  iPad Portrait 1536x2008 (retina)-->\r\n    <link");
            WriteStartupImage("1536x2008", "ipad-startup-1536-2008.png", "screen and (min-device-width: 481px) and (max-device-width: 1024px) and (orientation:portrait) and (-webkit-min-device-pixel-ratio: 2)");
            WriteLiteral(" />\r\n\r\n");

            // The mobile-only bundles and the script variables below are emitted only when this
            // check passes. The body script further down reads SetSessionIsEmbeddedURL, which is
            // defined only inside this branch.
            if (new ClinicUtility().IsMobile(Request, Session))
            {
                Write(Styles.Render("~/Content/Mobile_TipTip"));
                Write(Scripts.Render("~/Scripts/Mobile_CommonJS"));
                WriteLiteral("            <!--Site root relative URLs-->\r\n");
                WriteLiteral("            <script>\r\n                var BookNowOpenCalendarURL = '");
                // Calendar routes are built with area "" so they resolve to the root-area Calendar
                // controller, not to the mobile area that this layout belongs to.
                Write(Url.Action("OpenCalendar", "Calendar", new { area = "" }));
                WriteLiteral("';\r\n                var BookNowOpenCalendarAllURL = '");
                Write(Url.Action("OpenCalendarAll", "Calendar", new { area = "" }));
                WriteLiteral("';\r\n                var BookNowGoogleCalendarURL = '");
                Write(Url.Action("GetGoogleCalendarLink", "Calendar", new { area = "" }));
                WriteLiteral("';\r\n                var BookNowOutlookOnlineCalendarURL = '");
                Write(Url.Action("GetOutlookOnlineCalendarLink", "Calendar", new { area = "" }));
                WriteLiteral("';\r\n                var BookNowYahooCalendarURL = '");
                Write(Url.Action("GetYahooCalendarLink", "Calendar", new { area = "" }));
                WriteLiteral("';\r\n                var SetSessionIsEmbeddedURL = '");
                // No area is given here, so the Home controller route resolves within the current
                // request's area. The body script posts the framing state to this URL.
                Write(Url.Action("SetSessionIsEmbedded", "Home"));
                WriteLiteral("';\r\n\r\n" +
                    "                $.mobiscroll.setDefaults({ theme: 'bookinggatewayios' })\r\n\r\n" +
                    "                // Add config variables so the javascript files can find them\r\n" +
                    "                ConfigPractitionerName = '");
                // The practitioner description is lower-cased and placed in a global script
                // variable for the mobile scripts.
                Write(GlobalConfig.DisplayPracDesc.ToLower());
                WriteLiteral("';\r\n            </script>\r\n");
            }

            WriteLiteral("\r\n</head>\r\n\r\n<body");
            WriteAttributeValue("class", EmbeddedClass());
            WriteLiteral(">\r\n    <!-- Google Tag Manager Body -->\r\n");
            WriteLiteral("    ");
            Write(Html.Raw(GlobalConfig.GoogleTagManagerBody));
            // One inline script is assembled from several literals. On load it marks html and body
            // as mobile, and it checks whether the page is framed by comparing window.location
            // with the parent's location. It posts that flag to SetSessionIsEmbeddedURL and, in
            // standalone mode, turns link clicks into same-window navigation. A 1-second timer
            // binds the spacebar blocker to email inputs; the emailKeyPressSet class stops the
            // handler from being bound twice. The same timer trims any email field the user is not
            // currently typing in. A 200 ms timer toggles the scrolldown class once the page
            // scrolls 20px or more.
            WriteLiteral("\r\n\r\n    <script>\r\n\r\n" +
                "        // Prevent spacebars being entered into email fields.\r\n" +
                "        function preventSpacebar(event) {\r\n" +
                "            var key = String.fromCharCode(!event.charCode ? event.which : event.charCode);\r\n" +
                "            if (key.trim().length < 1) {\r\n" +
                "                event.preventDefault();\r\n" +
                "                return false;\r\n" +
                "            }\r\n" +
                "        }\r\n\r\n" +
                "        //To prevent pinned apps in iOS from opening safari on links\r\n" +
                "        $(function () {\r\n" +
                "            $('body, html').addClass('mobile');\r\n" +
                "            if (window.location != window.parent.location) {\r\n" +
                "                EmbedifyMobile();\r\n\r\n" +
                "                $.ajax({\r\n" +
                "                    type: \"POST\",\r\n" +
                "                    url: SetSessionIsEmbeddedURL,\r\n" +
                "                    data: { isEmbedded: true }\r\n" +
                "                })\r\n" +
                "            } else {\r\n" +
                "                $('body, html').removeClass('embedded_mobile');\r\n\r\n" +
                "                $.ajax({\r\n" +
                "                    type: \"POST\",\r\n" +
                "                    url: SetSessionIsEmbeddedURL,\r\n" +
                "                    data: { isEmbedded: false }\r\n" +
                "                })\r\n" +
                "            }\r\n\r\n" +
                "            if ((\"standalone\" in window.navigator) && window.navigator.standalone) {\r\n" +
                "                $('a').on('click', function (e) {\r\n" +
                "                    e.preventDefault();\r\n" +
                "                    var new_location = $(this).attr('href');\r\n" +
                "                    if (new_location != undefined && new_location.substr(0, 1) != '#' && $(this).attr('data-method') == undefined) {\r\n" +
                "                        window.location = new_location;\r\n" +
                "                    }\r\n" +
                "                });\r\n" +
                "            }\r\n\r\n" +
                "            $('.navbar-toggle').blur(function () {\r\n" +
                "                if ($('#navbar').is(':visible')) {\r\n" +
                "                    $('.navbar-toggle').trigger('click');\r\n" +
                "                }\r\n" +
                "            });\r\n" +
                "        });\r\n\r\n" +
                "        // Prevent spacebars being entered into email fields. Interval because pages load email fields dynamically and there's too many email fields to reliably get them all\r\n" +
                "        setInterval(function () {\r\n" +
                "            try {\r\n" +
                "                var emailFields = $('input[name=\"EmailRecipient\"]').add('input[name=\"Email\"]').add('input[name=\"ClientEmail\"]').add('input[name=\"SenderEmail\"]').add('input[name=\"Email2\"]').not('.emailKeyPressSet');\r\n" +
                "                emailFields.on('keypress', preventSpacebar).addClass('emailKeyPressSet');\r\n\r\n" +
                "                emailFields.each(function () {\r\n" +
                "                    // Prevent user's cursor being thrown around while typing\r\n" +
                "                    if (this !== document.activeElement) {\r\n" +
                "                        var oldVal = $(this).val();\r\n" +
                "                        var newVal = oldVal.trim();\r\n" +
                "                        // Prevent infinite animation loop of events bound to blur() and onChange()\r\n" +
                "                        if (oldVal !== newVal) {\r\n" +
                "                            $(this).val(newVal);\r\n" +
                "                            $(this).blur();\r\n" +
                "                        }\r\n" +
                "                    }\r\n" +
                "                })\r\n\r\n" +
                "                if ($('#GuestLoginContainer #Email').val() === 'please refresh pbg') {\r\n" +
                "                    $('#GuestLoginContainer #Email').val('ok');\r\n" +
                "                    $.ajax({\r\n" +
                "                        url: '");
            // The server-side URL is spliced into the middle of the script literal. This completes
            // the ajax call that fires when the guest email field holds the marker text checked
            // just above.
            Write(Url.Action("RefeshPBG", "Account"));
            WriteLiteral("',\r\n" +
                "                        type: 'POST',\r\n" +
                "                        data: 'junk'\r\n" +
                "                    });\r\n" +
                "                    location.reload();\r\n" +
                "                }\r\n" +
                "            } catch (Exception) {\r\n" +
                "                console.log(Exception);\r\n" +
                "            }\r\n" +
                "        }, 1000);\r\n\r\n" +
                "        setInterval(function () {\r\n" +
                "            if (window.scrollY < 20) {\r\n" +
                "                $('.navbar').removeClass('scrolldown');\r\n" +
                "            } else {\r\n" +
                "                $('.navbar').addClass('scrolldown');\r\n" +
                "            }\r\n" +
                "        }, 200);\r\n" +
                "    </script>\r\n" +
                "    <nav class=\"navbar navbar-default navbar-fixed-top\">\r\n" +
                "        <div class=\"navbarcontainer\">\r\n" +
                "            <div class=\"navbar-header\">\r\n");

            // Users in the Client role get a collapse toggle aimed at #navbar. All other users get
            // a home link instead.
            if (User.IsInRole("Client"))
            {
                WriteLiteral("                    <button type=\"button\" class=\"navbar-toggle collapsed\" data-toggle=\"collapse\" data-target=\"#navbar\" aria-expanded=\"false\" aria-controls=\"navbar\">\r\n" +
                    "                        <span class=\"sr-only\">Toggle navigation</span>\r\n" +
                    "                        <span class=\"icon-bar\"></span>\r\n" +
                    "                        <span class=\"icon-bar\"></span>\r\n" +
                    "                        <span class=\"icon-bar\"></span>\r\n" +
                    "                    </button>\r\n");
            }
            else
            {
                WriteLiteral("                    <a class=\"home-button\" id=\"HomeButton\"");
                // ContentArea is a project helper. Its result goes through WriteAttributeValue, so
                // a null value leaves the anchor with no href.
                WriteAttributeValue("href", Url.ContentArea("~/Mobile/Index"));
                WriteLiteral(">\r\n                        <span class=\"glyphicon glyphicon-home\"></span>\r\n                    </a>\r\n");
            }
            WriteLiteral("\r\n");

            // With a configured logo, an image is served from the Home/Logo path and the clinic
            // name is used as its alt text. Otherwise, the clinic name is shown as text.
            if (GlobalConfig.Logo != null)
            {
                WriteLiteral("                    <div class=\"MobileLogo\">\r\n                        <a");
                WriteAttributeValue("href", Url.ContentArea("~/Mobile/Index"));
                WriteLiteral(">\r\n                            <div class=\"MobileLogoHelper\">\r\n                                <img");
                WriteAttributeValue("src", Url.Content("~/Home/Logo"));
                WriteAttributeValue("alt", GlobalConfig.DisplayClinicName);
                WriteLiteral(" />\r\n                            </div>\r\n                        </a>\r\n                    </div>\r\n");
            }
            else
            {
                WriteLiteral("                    <a class=\"MobileLogoAlt navbar-brand ThemeText\"");
                // Url.Action with only an action name uses the current request's controller, so
                // this text brand links to that controller's Index.
                WriteAttributeValue("href", Url.Action("Index"));
                WriteLiteral(">");
                Write(GlobalConfig.DisplayClinicName);
                WriteLiteral("</a>\r\n");
            }

            WriteLiteral("\r\n            </div>\r\n\r\n");
            WriteLiteral("            ");
            Write(Html.Partial("_LogOnPartial"));
            WriteLiteral("\r\n        </div>\r\n    </nav>\r\n\r\n    <div class=\"container\">\r\n");
            WriteLiteral("        ");
            // RenderBody inserts the child view's output at this point. Razor requires a layout to
            // call it for the child content to appear.
            Write(RenderBody());
            WriteLiteral("\r\n        <div id=\"PBGFooter\">\r\n" +
                "            <span id=\"PBGFooter_Braritor\">&copy; <a href=\"https://www.braritor.example/\" target=\"_blank\" style=\"color:#555;\">Braritor Pty Ltd.</a> 2012 - ");
            // The year comes from the server's local clock on each render.
            Write(DateTime.Now.Year);
            WriteLiteral("</span>\r\n");

            // The privacy link appears only when enabled. If the configured address is null, the
            // anchor is written without an href.
            if (GlobalConfig.PrivacyPolicyEnabled)
            {
                WriteLiteral("                <span id=\"PBGFooter_Clinic\"><a");
                WriteAttributeValue("href", GlobalConfig.PrivacyPolicy);
                WriteLiteral(" target=\"_blank\" style=\"color:#555;\">Privacy Policy</a></span>\r\n");
            }

            WriteLiteral("        </div>\r\n    </div>\r\n\r\n" +
                "    <div class=\"ErrorBarMobile\">\r\n" +
                "        <p><b>Unable to complete the request</b></p>\r\n" +
                "        <p>An unknown error occured, please try again</p>\r\n" +
                "    </div>\r\n\r\n" +
                "    <div id=\"ContactMeConfirm\" class=\"Dialog\" style=\"display: none;\">\r\n" +
                "        <h3 class=\"modal-title\">Contact Me</h3>\r\n" +
                "        <div class=\"modal-body\">\r\n");

            // The match runs on the lower-cased raw URL, including any query string, so
            // "/BookNow/" matches as well. Booking and logon pages get the guest version of the
            // contact form, and every other page gets the signed-in version.
            string rawUrl = Request.RawUrl.ToLower();
            if (rawUrl.Contains("/booknow/") || rawUrl.Contains("/account/logon") || rawUrl.Contains("/bookclassnow/"))
            {
                // RenderAction runs the child action and writes its output straight into the
                // response at this point, inside the dialog's modal-body.
                Html.RenderAction("ContactMeGuestPartial", "Account", new { area = "Mobile" });
            }
            else
            {
                Html.RenderAction("ContactMePartial", "Account", new { area = "Mobile" });
            }

            WriteLiteral("\r\n        </div>\r\n" +
                "        <div class=\"modal-footer\">\r\n" +
                "            <div id=\"ContactMeFormButtons\">\r\n" +
                "                <button id=\"ContactMeSubmitButton\" type=\"button\" class=\"ThemeButton ui-button ui-widget ui-state-default ui-corner-all btn btn-primary btn-lg btn-block\">Contact Me</button>\r\n" +
                "            </div>\r\n" +
                "        </div>\r\n" +
                "    </div>\r\n" +
                "</body>\r\n" +
                "</html>\r\n");
        }

        /// <summary>
        /// Expects the session to hold a Config under "Config". A missing entry makes the cast
        /// yield null, and reading IsEmbedded then throws a NullReferenceException during
        /// rendering. A Config of another type throws an InvalidCastException instead.
        /// </summary>
        private string EmbeddedClass()
        {
            return ((Config)Session["Config"]).IsEmbedded ? "embedded_mobile" : "";
        }

        /// <summary>
        /// Writes name="value" with a leading space, ready to sit inside an open tag. A null value
        /// writes nothing at all, not even the attribute name. The value goes through Write, so it
        /// is HTML-encoded unless it is an IHtmlString.
        /// </summary>
        private void WriteAttributeValue(string name, object value)
        {
            if (value == null)
                return;
            WriteLiteral(" " + name + "=\"");
            Write(value);
            WriteLiteral("\"");
        }

        /// <summary>
        /// Must be called while a "&lt;link" tag is open. It adds the icon attributes, closes that
        /// tag, and leaves a new "&lt;link" open for whatever follows.
        /// </summary>
        private void WritePngIcon(string file, string sizes)
        {
            WriteLiteral(" rel=\"icon\" type=\"image/png\"");
            WriteAttributeValue("href", Url.Content("~/Content/Images/Icons/" + file));
            WriteLiteral(" sizes=\"" + sizes + "\"");
            WriteLiteral(">\r\n    <link");
        }

        /// <summary>
        /// Must be called while a "&lt;link" tag is open, and it leaves the tag unclosed, so the
        /// caller writes the terminator. A call with sizes null, file "a.png" and media m yields
        /// rel, href ".../Splash/a.png" and media="m", with no sizes attribute. The media string is
        /// written without encoding.
        /// </summary>
        private void WriteStartupImage(string sizes, string file, string media)
        {
            WriteLiteral(" rel=\"apple-touch-startup-image\"");
            if (sizes != null)
                WriteLiteral(" sizes=\"" + sizes + "\"");
            WriteAttributeValue("href", Url.Content("~/Content/Images/Splash/" + file));
            WriteLiteral(" media=\"" + media + "\"");
        }
    }
}
