/*
 * Renders the page shown after an email confirmation link is followed, picking its message and
 * side panel from the integer in ViewBag.Success. Execute writes the markup in one pass: a fixed
 * heading, a status paragraph for the outcome, then either a login area or a contact-us panel.
 * ClinicUtility decides from the current request and session whether the device is mobile, and
 * that choice sets the extra scripts and styles and where the "Back To Home" link goes. Every
 * "Back To Home" or homepage link is built by WriteLogOnHref, so all of them point at the LogOn
 * action of the Account controller.
 */
namespace ASP
{
    using BookingGateway.Utilities;
    using System;
    using System.Globalization;
    using System.Threading;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.Mvc.Html;

    public class _Page_Areas_Mobile_Views_Account_ConfirmEmail_cshtml : WebViewPage<dynamic>
    {
        /// <summary>
        /// Casts the request's application object to global_asax; the cast throws
        /// InvalidCastException if the running application is of another type.
        /// </summary>
        protected global_asax ApplicationInstance
        {
            get
            {
                return (global_asax) this.Context.ApplicationInstance;
            }
        }

        /// <summary>
        /// Reads configuration and request state first, then writes the page strictly top to
        /// bottom, so the order of the WriteLiteral calls is the order of the HTML.
        /// </summary>
        public override void Execute()
        {
            WriteLiteral("\r\n");
            ViewBag.Title = "Confirm Email";
            TextInfo textInfo = Thread.CurrentThread.CurrentCulture.TextInfo;
            bool allowBookings = GlobalConfig.AllowBookingsForNewRegistrations;
            bool guestCanBook = GlobalConfig.GuestCanBook;
            // This flag picks the layout branch in the side panel below.
            bool isMobile = new ClinicUtility().IsMobile(base.Request, base.Session);
            bool showLogin = false;

            string title = "";
            // The dynamic value is converted to int at run time, so a null or non-numeric
            // ViewBag.Success makes this line throw. Values above 0 mean verified, 0 means an
            // invalid code and -1 means already confirmed.
            int verified = ViewBag.Success;

            switch (verified)
            {
                case -1:
                case 0:
                case 1:
                    title = "Register Account";
                    break;

                case 2:
                    title = "Book Now";
                    break;

                case 3:
                    title = "Book into " + textInfo.ToTitleCase(GlobalConfig.DisplayClassDescPlural);
                    break;
            }

            int stepCount;
            if (allowBookings && verified <= 1)
            {
                stepCount = 4;
            }
            else
            {
                stepCount = 5;
            }

            WriteLiteral("\r\n\r\n<div");
            WriteLiteral(" id=\"ConfirmEmail\"");
            WriteLiteral(">\r\n    <style>\r\n        .ConfirmEmailBackToLoginDesktop {\r\n            height: 30px;\r\n            padding-top: 3px;\r\n        }\r\n        div #navigation #GuestLoginContainer{\r\n            height: 430px !important;\r\n        }\r\n        #GuestHeader, #GuestRegisterBenefitsSummary{\r\n            text-align: left;\r\n        }\r\n        \r\n        #ConfirmEmail #GuestLoginContainer > form{\r\n            border-bottom: none;\r\n        }\r\n    </style>\r\n    <h3");
            WriteLiteral(" id=\"ConfirmEmailHeading\"");
            WriteLiteral("><span");
            WriteLiteral(" class=\"ThemeText\"");
            // The heading text is fixed and does not change with the outcome.
            WriteLiteral(">Register Account:</span> Done</h3>\r\n\r\n    <div");
            WriteLiteral(" class=\"StepContainer\"");
            WriteLiteral(">\r\n");

            // Status branch. With Success 2 and bookings allowed, it prints the success text and a
            // homepage link and sets showLogin. With bookings disallowed, it prints the
            // staff-contact note and keeps showLogin false. A value below -1 matches no branch, so
            // the status block stays empty and the contact panel is shown.
            if (verified > 0)
            {
                WriteLiteral("            <p><b>Your email address has been verified successfully.</b></p>\r\n");
                if (!allowBookings)
                {
                    showLogin = false;
                    WriteLiteral("                <p>Our staff will contact you shortly. </p>\r\n");
                }
                else
                {
                    showLogin = true;
                    WriteLiteral("                <p>\r\n                    <a");
                    WriteLogOnHref(2035, 2042, 2073);
                    WriteLiteral(">Click here</a> to return to the homepage.\r\n                </p>\r\n");
                }
            }
            else if (verified == 0)
            {
                showLogin = false;
                WriteLiteral("            <p><b>The activation code entered was not valid.</b></p>\r\n");
                WriteLiteral("            <p>Please check the link and try again. </p>\r\n");
            }
            else if (verified == -1)
            {
                showLogin = true;
                WriteLiteral("            <p><b>Your email address has already been successfully confirmed.</b></p>\r\n");
            }

            WriteLiteral("    </div>\r\n\r\n    <div");
            WriteLiteral(" class=\"SideContent\"");
            WriteLiteral(">\r\n");

            // showLogin is true only for a verified code with bookings allowed, or for an already
            // confirmed address; every other outcome gets the contact-us panel instead.
            if (showLogin)
            {
                if (isMobile)
                {
                    // On mobile the script moves the existing #GuestLoginContainer to the top of
                    // #ConfirmEmail and swaps #HomeButton for the Login button written just below.
                    // That button starts hidden, so it appears only once the script runs.
                    WriteLiteral("                <script>\r\n                    $(function () {\r\n                        $('#ConfirmEmail').prepend($('#GuestLoginContainer').addClass('openedAccordion'))\r\n                        $('#HomeButton').hide().after($('#GuestLoginActivateButton').show());\r\n                    })\r\n                </script>\r\n");
                    WriteLiteral("                <button");
                    WriteLiteral(" type=\"button\"");
                    WriteLiteral(" id=\"GuestLoginActivateButton\"");
                    WriteLiteral(" class=\"GuestLoginActivateButton ThemeButton mbsc-ic mbsc-ic-fa-chevron-up\"");
                    WriteLiteral(" style=\"display: none;\"");
                    WriteLiteral(">Login</button>\r\n");
                    WriteLiteral("                <a");
                    WriteLiteral(" id=\"ConfirmEmailBackToLogin\"");
                    WriteLogOnHref(3224, 3231, 3262);
                    WriteLiteral(" class=\"ConfirmEmailBackToLogin btn btn-primary btn-lg btn-block\"");
                    WriteLiteral(">Back To Home</a>\r\n");
                }
                else
                {
                    // On desktop this style removes the login container's height cap and adds
                    // space above it.
                    WriteLiteral("                <style>\r\n                    #ConfirmEmail #GuestLoginContainer{\r\n                        max-height: none;\r\n                        margin-top: 40px;\r\n                    }\r\n                </style>\r\n");
                }

                WriteLiteral("            <div");
                WriteLiteral(" id=\"LoginAndNameDisplay\"");
                WriteLiteral(">\r\n                <div");
                WriteLiteral(" id=\"logindisplay\"");
                WriteLiteral(">\r\n");
                WriteLiteral("                    ");
                // Html.Partial returns the rendered LogOnPartial markup, which Write emits at this
                // point inside #logindisplay.
                Write(Html.Partial("LogOnPartial"));
                WriteLiteral("\r\n                </div>\r\n");

                // Desktop puts its back link inside #LoginAndNameDisplay, after the login form;
                // mobile has already written its own link above.
                if (!isMobile)
                {
                    WriteLiteral("                    <a");
                    WriteLiteral(" id=\"ConfirmEmailBackToLoginDesktop\"");
                    WriteLogOnHref(3899, 3906, 3937);
                    WriteLiteral(" class=\"ConfirmEmailBackToLoginDesktop btn btn-primary btn-lg btn-block\"");
                    WriteLiteral(">Back To Home</a>\r\n");
                }

                WriteLiteral("            </div>\r\n");
            }
            else
            {
                WriteLiteral("            <div");
                WriteLiteral(" id=\"contactusdisplay\"");
                WriteLiteral(" class=\"EnableJScrollPane\"");
                // Mobile gets an empty style attribute value, while desktop fixes the panel height
                // at 425px.
                WriteAttribute("style",
                    Tuple.Create(" style=\"", 4168),
                    Tuple.Create("\"", 4231),
                    Tuple.Create(Tuple.Create("", 4176), Tuple.Create<object, int>(isMobile ? "" : "height: 425px; margin-bottom: 5px;", 4176), false));
                WriteLiteral(">\r\n");
                // RenderAction runs the ContactUs child action of the Home controller in the
                // Mobile area and writes its output straight into the response, so it must sit
                // between the opening and closing div writes.
                Html.RenderAction("ContactUs", "Home", new { area = "Mobile" });
                WriteLiteral("\r\n            </div>\r\n");

                if (!isMobile)
                {
                    WriteLiteral("                <a");
                    WriteLiteral(" id=\"ConfirmEmailBackToLoginDesktop\"");
                    WriteLogOnHref(4439, 4446, 4477);
                    WriteLiteral(" class=\"ConfirmEmailBackToLoginDesktop btn btn-primary btn-lg btn-block\"");
                    WriteLiteral(">Back To Home</a>\r\n");
                }
            }

            WriteLiteral("    </div>\r\n</div>\r\n");
        }

        /// <summary>
        /// Writes an href attribute whose value is Url.Action("LogOn", "Account"); the three
        /// integers are passed to WriteAttribute unchanged with the prefix, value and suffix parts.
        /// </summary>
        private void WriteLogOnHref(int prefixPosition, int valuePosition, int suffixPosition)
        {
            WriteAttribute("href",
                Tuple.Create(" href=\"", prefixPosition),
                Tuple.Create("\"", suffixPosition),
                Tuple.Create(Tuple.Create("", valuePosition), Tuple.Create<object, int>(Url.Action("LogOn", "Account"), valuePosition), false));
        }
    }
}
