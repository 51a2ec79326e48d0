/*
 * Builds the mobile page for booking a class as a three-step flow. It links the ClassBookingMobile
 * styles and the Class script bundle, then sets global script variables: a mobile flag and four
 * action URLs. Class_init runs once the DOM is ready. Only the first content panel is filled on
 * the server, by the SelectClassType child action. The second and third panels, along with the
 * Back button, start hidden. The same isMobile value controls whether a link back to the user's
 * appointments is shown, and the ContactUs child action renders at the bottom.
 */
namespace ASP
{
    using System;
    using System.Web.Helpers;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Optimization;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.WebPages;
    using System.Globalization;
    using System.Threading;
    using BookingGateway;
    using BookingGateway.Controllers;
    using BookingGateway.Models;
    using BookingGateway.Utilities;

    public class _Page_Areas_Mobile_Views_Class_ClassBooking_cshtml : System.Web.Mvc.WebViewPage<dynamic>
    {
        public _Page_Areas_Mobile_Views_Class_ClassBooking_cshtml()
        {
        }

        protected global_asax ApplicationInstance
        {
            get
            {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }

        public override void Execute()
        {


WriteLiteral("\r\n");

WriteLiteral("<div");

WriteLiteral(" id=\"NewGuestClassContainer\"");

WriteLiteral(" class=\"NewGuestClassContainer NotGuestClassContainer\"");

WriteLiteral(">\r\n");

WriteLiteral("    ");

#line 13 "..\..\Areas\Mobile\Views\Class\ClassBooking.cshtml"
Write(Styles.Render("~/Content/ClassBookingMobile"));

            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n");

#line 17 "..\..\Areas\Mobile\Views\Class\ClassBooking.cshtml"
 
    // The title uses the configured plural exactly as stored, without the title-casing applied to
    // the heading text below.
    this.ViewBag.Title = "Book into " + GlobalConfig.DisplayClassDescPlural;

    // The current thread's culture supplies the casing rules, so the title-casing below depends on
    // the request's culture.
    var ti = Thread.CurrentThread.CurrentCulture.TextInfo;
    // The value is lowered before ToTitleCase because ToTitleCase leaves words that are entirely
    // upper case unchanged. For example, "CLASSES" becomes "classes" and then "Classes", while
    // passing "CLASSES" straight in would return "CLASSES".
    var cpluralDesc = ti.ToTitleCase(GlobalConfig.DisplayClassDescPlural.ToLower());
    var cDesc = ti.ToTitleCase(GlobalConfig.DisplayClassDesc.ToLower());
    var clientDesc = ti.ToTitleCase(GlobalConfig.DisplayClientDesc);
    // The rendered back link is chosen from this flag further down.
    var isMobile = new ClinicUtility().IsMobile(this.Request, Session);


            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n");

WriteLiteral("    ");

#line 28 "..\..\Areas\Mobile\Views\Class\ClassBooking.cshtml"
Write(Scripts.Render("~/Scripts/Class"));

            
            #line default
            #line hidden
WriteLiteral("\r\n    <script");

WriteLiteral(" type=\"text/javascript\"");

WriteLiteral(">\r\n        Class_Model_IsMobile = ");

#line 30 "..\..\Areas\Mobile\Views\Class\ClassBooking.cshtml"
// IsMobile is evaluated again here with the same Request and Session, and the result is written as
// a bare JavaScript boolean literal.
Write(new ClinicUtility().IsMobile(this.Request, Session) ? "true" : "false");

            
            #line default
            #line hidden
WriteLiteral(";\r\n\r\n        Class_URL_Class_SelectClassType = \'");

#line 32 "..\..\Areas\Mobile\Views\Class\ClassBooking.cshtml"
// Each URL is written inside a single-quoted JavaScript string. Url.Action without route values
// resolves against the current request's route, including its area.
Write(Url.Action("SelectClassType", "Class"));

            
            #line default
            #line hidden
WriteLiteral("\';\r\n        Class_URL_Class_DateTimeOptions = \'");

#line 33 "..\..\Areas\Mobile\Views\Class\ClassBooking.cshtml"
Write(Url.Action("DateTimeOptions", "Class"));

            
            #line default
            #line hidden
WriteLiteral("\';\r\n        Class_URL_Class_ClassTypesAtLocation = \'");

#line 34 "..\..\Areas\Mobile\Views\Class\ClassBooking.cshtml"
Write(Url.Action("ClassTypesAtLocation", "Class"));

            
            #line default
            #line hidden
WriteLiteral("\';\r\n        Class_URL_BookClassNow_GetPracDaysAvailable = \'");

#line 35 "..\..\Areas\Mobile\Views\Class\ClassBooking.cshtml"
// This is the only URL that names the Mobile area explicitly in its route values.
Write(Url.Action("GetPracDaysAvailable", "BookClassNow", new { area = "Mobile" }));

            
            #line default
            #line hidden
// The variables above are assigned as soon as the script runs. Class_init is deferred to DOM
// ready, so the globals and the elements rendered below it both exist by the time it is called.
WriteLiteral("\';\r\n\r\n        $(function () {\r\n            Class_init();\r\n        })\r\n    </script>\r\n\r\n    <div");

WriteLiteral(" class=\"HeadingHolder\"");

WriteLiteral(">\r\n        <h3");

WriteLiteral(" class=\"ThemeText\"");

WriteLiteral(">New ");

#line 52 "..\..\Areas\Mobile\Views\Class\ClassBooking.cshtml"
               Write(cDesc);

            
            #line default
            #line hidden
WriteLiteral(":</h3>\r\n        <h3><span");

WriteLiteral(" id=\"StepDescription\"");

// "Search" and the counter value 1 are the initial texts for the first step. Their ids give script
// a way to address these spans.
WriteLiteral(">Search</span></h3>\r\n    </div>\r\n\r\n");

WriteLiteral("    <div");

WriteLiteral(" class=\"StepMobile ThemeText\"");

WriteLiteral(">Step <b><span");

WriteLiteral(" id=\"StepCounter\"");

WriteLiteral(">1</span></b> of <b>3</b></div>\r\n\r\n");

WriteLiteral("    <div");

WriteLiteral(" class=\"ContentPage\"");

WriteLiteral(" id=\"Content1\"");

WriteLiteral(">\r\n");

#line 63 "..\..\Areas\Mobile\Views\Class\ClassBooking.cshtml"
   // RenderAction runs the SelectClassType child action of the current controller and writes its
   // output directly at this point, so Content1 has content on first load.
   Html.RenderAction("SelectClassType");

            
            #line default
            #line hidden
WriteLiteral("\r\n    </div>\r\n    <div");

WriteLiteral(" class=\"ContentPage\"");

WriteLiteral(" id=\"Content2\"");

// Content2 and Content3 are rendered empty and hidden.
WriteLiteral(" style=\"display: none;\"");

WriteLiteral(">\r\n    </div>\r\n    <div");

WriteLiteral(" class=\"ContentPage\"");

WriteLiteral(" id=\"Content3\"");

WriteLiteral(" style=\"display: none;\"");

WriteLiteral(">\r\n    </div>\r\n\r\n    <div");

WriteLiteral(" id=\"ButtonContainer\"");

WriteLiteral(">\r\n        <div");

WriteLiteral(" id=\"PrevButtonContainer\"");

// The Back button starts hidden because the page opens on step 1.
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

WriteLiteral("></span>\r\n        </div>\r\n");

#line 90 "..\..\Areas\Mobile\Views\Class\ClassBooking.cshtml"
            
#line default
#line hidden
#line 90 "..\..\Areas\Mobile\Views\Class\ClassBooking.cshtml"
         // The link back to the user's appointments is rendered only when the request was
         // classified as mobile.
         if (isMobile)
        {

            
            #line default
            #line hidden
WriteLiteral("            <div");

WriteLiteral(" id=\"BackToAppointments\"");

WriteLiteral(">\r\n                <a");

// The href value comes from Url.Action for Index on MyAppointmentsAndClasses. WriteAttribute
// writes the surrounding quotes and HTML-encodes the value.
WriteAttribute("href", Tuple.Create(" href=\"", 2609), Tuple.Create("\"", 2664)
            
            #line 92 "..\..\Areas\Mobile\Views\Class\ClassBooking.cshtml"
, Tuple.Create(Tuple.Create("", 2616), Tuple.Create<System.Object, System.Int32>(Url.Action("Index", "MyAppointmentsAndClasses")
            
            #line default
            #line hidden
, 2616), false)
);

WriteLiteral(" class=\"btn btn-primary btn-lg btn-block\"");

WriteLiteral(">Back To My ");

#line 92 "..\..\Areas\Mobile\Views\Class\ClassBooking.cshtml"
                                                                                                                                      Write(cpluralDesc);

            
            #line default
            #line hidden
WriteLiteral("</a>\r\n            </div>\r\n");

#line 94 "..\..\Areas\Mobile\Views\Class\ClassBooking.cshtml"
        }
            
            #line default
            #line hidden
WriteLiteral("    </div>\r\n\r\n    <div");

WriteLiteral(" id=\"ContactUsDiv\"");

WriteLiteral(">\r\n");

#line 98 "..\..\Areas\Mobile\Views\Class\ClassBooking.cshtml"
   // This renders the ContactUs action of the Home controller inline, inside ContactUsDiv.
   Html.RenderAction("ContactUs", "Home");

            
            #line default
            #line hidden
WriteLiteral("\r\n    </div>\r\n</div>");

        }
    }
}
