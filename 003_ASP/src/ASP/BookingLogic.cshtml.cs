/*
 * Renders the mobile booking page used for both new and rescheduled appointments, and tells the
 * two apart by whether the model's AppointmentID is above zero. Execute first sets the title. It
 * then emits the Appointment script bundle and an inline script that publishes server values and
 * Mobile-area Appointment action URLs as global variables, calling Appointment_init on document
 * ready. The markup that follows holds a heading, a hidden AppointmentID input, a step counter and
 * five content panels. Only the first panel is filled on the server, by running the
 * SelectPractitioner child action; the other four are sent empty and hidden.
 */
#pragma warning disable 1591

namespace ASP
{
    #line hidden
    using System;
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Optimization;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.WebPages;
    using BookingGateway;
    using BookingGateway.Utilities;
    
    #line 1 "..\..\Areas\Mobile\Views\Appointment\BookingLogic.cshtml"
    using BookingGateway.Models;
    
    #line default
    #line hidden
    using System.IO;
    
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class _Page_Areas_Mobile_Views_Appointment_BookingLogic_cshtml : System.Web.Mvc.WebViewPage<BookingGateway.Models.Booking>
    {
        public _Page_Areas_Mobile_Views_Appointment_BookingLogic_cshtml()
        {
        }
        protected global::ASP.global_asax ApplicationInstance
        {
            get
            {
                return ((global::ASP.global_asax)(Context.ApplicationInstance));
            }
        }
        public override void Execute()
        {
WriteLiteral("\r\n");


             
            
            #line default
            #line hidden
            
            #line 3 "..\..\Areas\Mobile\Views\Appointment\BookingLogic.cshtml"
   
    // An AppointmentID of zero or less means a new booking, so 0 gives "New Appointment" and 42
    // gives "Reschedule Appointment". The same test picks the heading class further down.
    ViewBag.Title = (Model.AppointmentID <= 0 ? "New" : "Reschedule") + " Appointment";

    var ti = System.Threading.Thread.CurrentThread.CurrentCulture.TextInfo;
    // TextInfo.ToTitleCase leaves words that are entirely upper case unchanged, so the text is
    // lowered first: "PRACTITIONER" only becomes "Practitioner" after ToLower. The current
    // thread's culture supplies the casing rules.
    var prac = ti.ToTitleCase(BookingGateway.Utilities.GlobalConfig.DisplayPracDesc.ToLower());
    var client = ti.ToTitleCase(BookingGateway.Utilities.GlobalConfig.DisplayClientDesc.ToLower());
    var heading = "Details";

            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n");


Write(Scripts.Render("~/Scripts/Appointment"));

            
            #line default
            #line hidden
WriteLiteral("\r\n<script");

WriteLiteral(" type=\"text/javascript\"");

WriteLiteral(">\r\n    Appointment_Model_IsMobile = ");

            
            #line 13 "..\..\Areas\Mobile\Views\Appointment\BookingLogic.cshtml"
                             // Emits a bare JavaScript true or false rather than C# Boolean text,
                             // so the global holds a real script boolean.
                             Write(new ClinicUtility().IsMobile(Request, Session)?"true":"false");

            
            #line default
            #line hidden
WriteLiteral(";\r\n    Appointment_Model_DaysBeforeAppointment = ");

            
            #line 14 "..\..\Areas\Mobile\Views\Appointment\BookingLogic.cshtml"
                                        // Written without quotes, so the script receives the
                                        // setting's rendered text as a bare literal.
                                        Write(GlobalConfig.DaysBeforeAppointment);

            
            #line default
            #line hidden
WriteLiteral(";\r\n    Appointment_Model_Heading = \'");

            
            #line 15 "..\..\Areas\Mobile\Views\Appointment\BookingLogic.cshtml"
                            // Html.Raw skips HTML encoding here, inside a single-quoted script
                            // string. Heading is fixed to "Details", which holds no quote that
                            // could end the string early.
                            Write(Html.Raw(heading));

            
            #line default
            #line hidden
WriteLiteral("\';\r\n\r\n    Appointment_URL_Appointment_StepBack = \'");

            
            #line 17 "..\..\Areas\Mobile\Views\Appointment\BookingLogic.cshtml"
                                       // Each URL comes from Url.Action for the Appointment
                                       // controller with area pinned to Mobile, so the script gets
                                       // routed paths rather than hard-coded ones.
                                       Write(Url.Action("StepBack", "Appointment", new { area = "Mobile" }));

            
            #line default
            #line hidden
WriteLiteral("\';\r\n    Appointment_URL_Appointment_CanClientMakeBooking = \'");

            
            #line 18 "..\..\Areas\Mobile\Views\Appointment\BookingLogic.cshtml"
                                                    Write(Url.Action("CanClientMakeBooking", "Appointment", new { area = "Mobile" }));

            
            #line default
            #line hidden
WriteLiteral("\';\r\n    Appointment_URL_Appointment_SelectDateTime = \'");

            
            #line 19 "..\..\Areas\Mobile\Views\Appointment\BookingLogic.cshtml"
                                                  Write(Url.Action("SelectDateTime", "Appointment", new { area = "Mobile" }));

            
            #line default
            #line hidden
WriteLiteral("\';\r\n    Appointment_URL_Appointment_SelectSpecificDateTime = \'");

            
            #line 20 "..\..\Areas\Mobile\Views\Appointment\BookingLogic.cshtml"
                                                            // This global is named SelectSpecificDateTime but
                                                            // points at the GetMoreTimes action.
                                                            Write(Url.Action("GetMoreTimes", "Appointment", new { area = "Mobile" }));

            
            #line default
            #line hidden
WriteLiteral("\';\r\n    Appointment_URL_Appointment_SelectDateTimeExpanded = \'");

            
            #line 21 "..\..\Areas\Mobile\Views\Appointment\BookingLogic.cshtml"
                                                              Write(Url.Action("SelectDateTimeExpandedSearch", "Appointment", new { area = "Mobile" }));

            
            #line default
            #line hidden
WriteLiteral("\';\r\n    Appointment_URL_Appointment_SelectAppointment = \'");

            
            #line 22 "..\..\Areas\Mobile\Views\Appointment\BookingLogic.cshtml"
                                                      Write(Url.Action("SelectAppointment", "Appointment", new { area = "Mobile" }));

            
            #line default
            #line hidden
// The ready handler runs after the page is parsed, so every global above is assigned before
// Appointment_init is called.
WriteLiteral("\';\r\n\r\n    $(function () {\r\n        Appointment_init();\r\n    })\r\n</script>\r\n\r\n<h" +
"3");

WriteLiteral(" id=\"HeadingHolder\"");

// Builds the heading's class attribute. RescheduleHeader is added only when AppointmentID is above
// zero, and ThemeText is always present, so a new booking gets just ThemeText.
WriteAttribute("class", Tuple.Create(" class=\"", 1686), Tuple.Create("\"", 1757)
, Tuple.Create(Tuple.Create("", 1694), Tuple.Create<System.Object, System.Int32>((Model.AppointmentID <= 0 ? "" : "RescheduleHeader")
, 1694), false)
, Tuple.Create(Tuple.Create(" ", 1747), Tuple.Create("ThemeText", 1748), true)
);

WriteLiteral(">");

            
            #line 29 "..\..\Areas\Mobile\Views\Appointment\BookingLogic.cshtml"
      Write(ViewBag.Title);

            
            #line default
            #line hidden
WriteLiteral(": <span");

WriteLiteral(" id=\"Heading\"");

WriteLiteral(" class=\"\"");

WriteLiteral(" style=\"color: black;\"");

WriteLiteral(">");

            
            #line 29 "..\..\Areas\Mobile\Views\Appointment\BookingLogic.cshtml"
                                                   Write(heading);

            
            #line default
            #line hidden
WriteLiteral("</span></h3>\r\n");

            
            #line 30 "..\..\Areas\Mobile\Views\Appointment\BookingLogic.cshtml"
// Puts the model's AppointmentID into the page as a hidden input named after the property.
Write(Html.HiddenFor(m => m.AppointmentID));

            
            #line default
            #line hidden
WriteLiteral("\r\n<div");

WriteLiteral(" class=\"StepMobile ThemeText\"");

WriteLiteral(" id=\"StepText\"");

// The step counter is plain text that starts at step 1, and nothing in this view changes it.
WriteLiteral(">Step <b>1</b> of <b>3</b></div>\r\n\r\n<div");

WriteLiteral(" class=\"ContentPage\"");

WriteLiteral(" id=\"Content1\"");

WriteLiteral(">\r\n");

            
            #line 34 "..\..\Areas\Mobile\Views\Appointment\BookingLogic.cshtml"
// Runs the SelectPractitioner child action of the current controller in the Mobile area, passing
// the model's PractitionerID and AppointmentID as route values. Its output is written straight
// into the first panel, the only one visible at load.
Html.RenderAction("SelectPractitioner", new { area = "Mobile", PractitionerID = Model.PractitionerID, AppointmentID = Model.AppointmentID });

            
            #line default
            #line hidden
WriteLiteral("\r\n</div>\r\n<div");

WriteLiteral(" class=\"ContentPage\"");

WriteLiteral(" id=\"Content2\"");

// Panels two to five start empty and hidden with display:none, and this view puts no content in
// them.
WriteLiteral(" style=\"display:none;\"");

WriteLiteral(">\r\n</div>\r\n<div");

WriteLiteral(" class=\"ContentPage\"");

WriteLiteral(" id=\"Content3\"");

WriteLiteral(" style=\"display:none;\"");

WriteLiteral(">\r\n</div>\r\n<div");

WriteLiteral(" class=\"ContentPage\"");

WriteLiteral(" id=\"Content4\"");

WriteLiteral(" style=\"display:none;\"");

WriteLiteral(">\r\n</div>\r\n<div");

WriteLiteral(" class=\"ContentPage\"");

WriteLiteral(" id=\"Content5\"");

WriteLiteral(" style=\"display:none;\"");

WriteLiteral(">\r\n</div>");

        }
    }
}
#pragma warning restore 1591
