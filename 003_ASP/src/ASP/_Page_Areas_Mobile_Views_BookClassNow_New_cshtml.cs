/*
 * Renders a four-step guest page for booking a new class and hands its navigation to client
 * script. Server code builds the title and title-cased labels, then writes a script block that
 * stores a mobile flag and five action URLs in global JavaScript variables before calling
 * ClassBookingGuest_init on document ready. The first of four ContentPage panels is filled on the
 * server by the SelectClassType child action, and the other three start empty and hidden. A side
 * area follows, chosen by the mobile check and by GlobalConfig.AllowBookingsForNewRegistrations.
 */
namespace ASP {
    using System;
    using System.Globalization;
    using System.Threading;
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.WebPages;
    using System.Web.WebPages.Html;
    using BookingGateway;
    using BookingGateway.Utilities;
    
    
    public class _Page_Areas_Mobile_Views_BookClassNow_New_cshtml : System.Web.Mvc.WebViewPage<dynamic> {
        
        public _Page_Areas_Mobile_Views_BookClassNow_New_cshtml() {
        }
        
        /// <summary>
        /// Casts the current request's application object to global_asax, so the cast throws
        /// InvalidCastException if the application is of another type.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }

        public override void Execute() {
WriteLiteral("\r\n<div");

WriteLiteral(" id=\"NewGuestClassContainer\"");

WriteLiteral(" class=\"NewGuestClassContainer\"");

WriteLiteral(">\r\n");

WriteLiteral("    ");

Write(System.Web.Optimization.Styles.Render("~/Content/ClassBookingMobile"));

WriteLiteral("\r\n\r\n");
 
    ViewBag.Title = "Book into " + GlobalConfig.DisplayClassDescPlural;
    // The labels use the current thread's culture, and each is lowercased first because
    // ToTitleCase leaves an all-uppercase word unchanged: "CLASSES" becomes "classes" and then
    // "Classes". The client label is not lowercased, so an all-uppercase value there stays as it
    // is.
    TextInfo ti = Thread.CurrentThread.CurrentCulture.TextInfo;
    string className = ti.ToTitleCase(GlobalConfig.DisplayClassDescPlural.ToLower());
    string classNameSingle = ti.ToTitleCase(GlobalConfig.DisplayClassDesc.ToLower());
    string clientName = ti.ToTitleCase(GlobalConfig.DisplayClientDesc);


    ClinicUtility utility = new ClinicUtility();
    // This flag picks which side panel is rendered at the end of the page.
    bool isMobile = utility.IsMobile(this.Request, this.Session);

WriteLiteral("\r\n\r\n");

WriteLiteral("    ");

Write(System.Web.Optimization.Scripts.Render("~/Scripts/ClassGuest"));

WriteLiteral("\r\n    <script");

WriteLiteral(" type=\"text/javascript\"");

WriteLiteral(">\r\n        ClassBookingGuest_Model_IsMobile = ");

            // Writes a bare JavaScript boolean literal, true or false, so the assignment needs no
            // quotes.
            Write(new BookingGateway.Utilities.ClinicUtility().IsMobile(this.Request, this.Session) ? "true" : "false");

WriteLiteral(";\r\n\r\n        ClassBookingGuest_URL_BookClassNow_SelectClassType = \'");

            // With no area given, Url.Action takes the area from the current route. The
            // PersonalDetails and GetPracDaysAvailable URLs below name the Mobile area explicitly.
            Write(Url.Action("SelectClassType", "BookClassNow"));

WriteLiteral("\';\r\n        ClassBookingGuest_URL_BookClassNow_DateTimeOptions = \'");

            Write(Url.Action("DateTimeOptions", "BookClassNow"));

WriteLiteral("\';\r\n        ClassBookingGuest_URL_BookClassNow_ClassTypesAtLocation = \'");

            Write(Url.Action("ClassTypesAtLocation", "BookClassNow"));

WriteLiteral("\';\r\n        ClassBookingGuest_URL_BookClassNow_PersonalDetails = \'");

            Write(Url.Action("PersonalDetails", "BookClassNow", new { area = "Mobile" }));

WriteLiteral("\';\r\n        ClassBookingGuest_URL_BookClassNow_GetPracDaysAvailable = \'");

            Write(Url.Action("GetPracDaysAvailable", "BookClassNow", new { area = "Mobile" }));

// The init call waits for the DOM to be ready, and by then every global assigned above already
// holds its value.
WriteLiteral("\';\r\n\r\n        $(function () {\r\n            ClassBookingGuest_init();\r\n        })\r\n " +
"   </script>\r\n\r\n    <div");

WriteLiteral(" class=\"HeadingHolder\"");

WriteLiteral(">\r\n        <h3");

WriteLiteral(" class=\"ThemeText\"");

WriteLiteral(">New ");

            Write(classNameSingle);

WriteLiteral(":</h3>\r\n        <h3><span");

// StepDescription and StepCounter start at "Search" and step 1. The total of 4 is fixed text that
// matches the four ContentPage panels below.
WriteLiteral(" id=\"StepDescription\"");

WriteLiteral(">Search</span></h3>\r\n    </div>\r\n\r\n    <div");

WriteLiteral(" class=\"StepMobile ThemeText\"");

WriteLiteral(">Step <b><span");

WriteLiteral(" id=\"StepCounter\"");

WriteLiteral(">1</span></b> of <b>4</b></div>\r\n\r\n    <div");

WriteLiteral(" class=\"ContentPage\"");

WriteLiteral(" id=\"Content1\"");

WriteLiteral(">\r\n");

            // RenderAction writes the child action's output straight into the response, so panel 1
            // arrives already filled. Panels 2 to 4 start empty with display none.
            Html.RenderAction("SelectClassType");

WriteLiteral("\r\n    </div>\r\n    <div");

WriteLiteral(" class=\"ContentPage\"");

WriteLiteral(" id=\"Content2\"");

WriteLiteral(" style=\"display: none;\"");

WriteLiteral(">\r\n    </div>\r\n    <div");

WriteLiteral(" class=\"ContentPage\"");

WriteLiteral(" id=\"Content3\"");

WriteLiteral(" style=\"display: none;\"");

WriteLiteral(">\r\n    </div>\r\n    <div");

WriteLiteral(" class=\"ContentPage\"");

WriteLiteral(" id=\"Content4\"");

WriteLiteral(" style=\"display: none;\"");

WriteLiteral(">\r\n    </div>\r\n\r\n    <div");

WriteLiteral(" id=\"ButtonContainer\"");

WriteLiteral(" class=\"hiddenHome\"");

WriteLiteral(">\r\n        <div");

// The Back button starts hidden because the page opens on step 1.
WriteLiteral(" id=\"PrevButtonContainer\"");

WriteLiteral(" style=\"display: none;\"");

WriteLiteral(">\r\n            <span");

WriteLiteral(" class=\"PrevButtonIcon mbsc-ic mbsc-ic-fa-chevron-left\"");

WriteLiteral("></span>\r\n            <input");

WriteLiteral(" type=\"button\"");

WriteLiteral(" id=\"PrevButton\"");

WriteLiteral(" value=\"Back\"");

WriteLiteral(" class=\"btn btn-primary btn-lg btn-block\"");

WriteLiteral(" />\r\n        </div>\r\n        <div");

WriteLiteral(" id=\"NextButtonContainer\"");

WriteLiteral(">\r\n            <input");

WriteLiteral(" type=\"button\"");

WriteLiteral(" id=\"NextButton\"");

WriteLiteral(" value=\"Next\"");

WriteLiteral(" class=\"btn btn-primary btn-lg btn-block NewAppBtn\"");

WriteLiteral(" />\r\n            <span");

WriteLiteral(" class=\"NextButtonIcon mbsc-ic mbsc-ic-fa-chevron-right\"");

WriteLiteral("></span>\r\n        </div>\r\n    </div>\r\n\r\n");

    // There are three cases: on mobile only the contact panel is shown; off mobile with bookings
    // for new registrations turned off, the side panel gets name and login partials, the contact
    // panel, and Login and Return to Home buttons; otherwise nothing further is rendered.
    if (isMobile)
    {

WriteLiteral("        <div");

WriteLiteral(" id=\"contactusdisplay\"");

WriteLiteral(" class=\"contactusdisplay\"");

WriteLiteral(">\r\n");

            // Contact details come from the ContactUs action of the Home controller in the Mobile
            // area, whichever branch renders it.
            Html.RenderAction("ContactUs", "Home", new { area = "Mobile" });

WriteLiteral("\r\n        </div>\r\n");

    }
    else if (!GlobalConfig.AllowBookingsForNewRegistrations)
    {

WriteLiteral("        <div");

WriteLiteral(" class=\"SideContent\"");

WriteLiteral(">\r\n            <div");

WriteLiteral(" id=\"LoginAndNameDisplay\"");

WriteLiteral(" style=\"height: 40px; line-height: 40px;\"");

WriteLiteral(">\r\n                <div");

WriteLiteral(" id=\"namedisplay\"");

WriteLiteral(">\r\n");

WriteLiteral("                    ");

            Write(Html.Partial("_NamePartial"));

WriteLiteral("\r\n                </div>\r\n                <div");

WriteLiteral(" id=\"logindisplay\"");

WriteLiteral(">\r\n");

WriteLiteral("                    ");

            Write(Html.Partial("_LogOnPartial"));

WriteLiteral("\r\n                </div>\r\n            </div>\r\n\r\n            <div");

WriteLiteral(" id=\"contactusdisplay\"");

WriteLiteral(" class=\"EnableJScrollPane\"");

// The fixed 400px height gives the EnableJScrollPane class a bounded box to scroll within.
WriteLiteral(" style=\"height: 400px; margin-bottom: 5px;\"");

WriteLiteral(">\r\n");

            Html.RenderAction("ContactUs", "Home", new { area = "Mobile" });

WriteLiteral("\r\n            </div>\r\n\r\n            <div");

WriteLiteral(" class=\"navigationverticalsep\"");

WriteLiteral(" style=\"display: block; z-index: 2;\"");

WriteLiteral("></div>\r\n\r\n            <div");

WriteLiteral(" id=\"ReturnToStart\"");

WriteLiteral(" class=\"ReturnToStart\"");

WriteLiteral(">\r\n                Already have an account? <input");

WriteLiteral(" type=\"button\"");

WriteLiteral(" class=\"btn btn-primary btn-lg btn-block\"");

WriteLiteral(" value=\"Login\"");

WriteLiteral(" data-enhance=\"false\"");

WriteLiteral(" />\r\n            </div>\r\n\r\n            <div");

WriteLiteral(" id=\"HomePageLink\"");

WriteLiteral(" class=\"HomePageLink\"");

WriteLiteral(">\r\n                <input");

WriteLiteral(" type=\"button\"");

WriteLiteral(" class=\"btn btn-primary btn-lg btn-block\"");

WriteLiteral(" value=\"Return to Home\"");

WriteLiteral(" data-enhance=\"false\"");

WriteLiteral(" />\r\n            </div>\r\n        </div>\r\n");

    }

// Closes the NewGuestClassContainer div opened at the start of the page.
WriteLiteral("</div>");

        }
    }
}
#pragma warning restore 1591
