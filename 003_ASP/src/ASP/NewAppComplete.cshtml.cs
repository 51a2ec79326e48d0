/*
 * Renders the confirmation shown after a new appointment is booked. Execute picks a stylesheet
 * bundle by whether ClinicUtility reports a mobile client. It then writes a ready script, style
 * overrides, a success message, and a container filled by the UpdateScheduledAppointments child
 * action of MyAppointmentsAndClasses. Once the page is ready, the script replaces that container's
 * contents with the element whose id is app_ followed by the booked AppointmentID, wires calendar
 * and note handlers, and strips reschedule and cancel controls, leaving only the new booking in
 * view. The mobile check runs three separate times during one render.
 */
#pragma warning disable 1591

namespace ASP
{
    #line hidden
    using System;
    using System.Linq;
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
    
    #line 1 "..\..\Areas\Mobile\Views\Appointment\NewAppComplete.cshtml"
    using BookingGateway.Models;
    
    #line default
    #line hidden
    using System.IO;
    
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class _Page_Areas_Mobile_Views_Appointment_NewAppComplete_cshtml : System.Web.Mvc.WebViewPage<BookingGateway.Models.NewAppComplete>
    {
        public _Page_Areas_Mobile_Views_Appointment_NewAppComplete_cshtml()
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

            
            #line 3 "..\..\Areas\Mobile\Views\Appointment\NewAppComplete.cshtml"
 // Exactly one of the two stylesheet bundles is written, chosen by this check.
 if (new ClinicUtility().IsMobile(Request, Session))
{
    
            
            #line default
            #line hidden
            
            #line 5 "..\..\Areas\Mobile\Views\Appointment\NewAppComplete.cshtml"
Write(Styles.Render("~/Content/MyAppointmentsAndClassesMobile"));

            
            #line default
            #line hidden
            
            #line 5 "..\..\Areas\Mobile\Views\Appointment\NewAppComplete.cshtml"
                                                           
}
else
{
    
            
            #line default
            #line hidden
            
            #line 8 "..\..\Areas\Mobile\Views\Appointment\NewAppComplete.cshtml"
Write(Styles.Render("~/Content/MyAppointmentsAndClasses"));

            
            #line default
            #line hidden
            
            #line 8 "..\..\Areas\Mobile\Views\Appointment\NewAppComplete.cshtml"
                                                       
}

            
            #line default
            #line hidden
WriteLiteral("\r\n<script");

WriteLiteral(" type=\"text/javascript\"");

WriteLiteral(">\r\n    $(function(){\r\n        $(\'#NewAppBookedAppointment\').html($(\'#app_");

            
            #line 13 "..\..\Areas\Mobile\Views\Appointment\NewAppComplete.cshtml"
                                                  // The booked id is spliced into a jQuery selector.
                                                  // For AppointmentID 57, the script copies the inner
                                                  // HTML of #app_57 into #NewAppBookedAppointment, the
                                                  // container that first holds the whole rendered
                                                  // list.
                                                  Write(Model.BookedAppointment.AppointmentID);

            
            #line default
            #line hidden
WriteLiteral("\'));\r\n\r\n        var isMobile = ");

            
            #line 15 "..\..\Areas\Mobile\Views\Appointment\NewAppComplete.cshtml"
                  Write(new ClinicUtility().IsMobile(Request, Session) ? "true" : "false");

            
            #line default
            #line hidden
// On desktop the Back To My Appointments button is hidden; on mobile the calendar download links
// are stretched to full width.
WriteLiteral(@";
        registerCalendarButtons(isMobile, true);

        if (isMobile){
            $('.CalendarDownload').css('width', '100%');
        } else {
            $('#BackToMyApp').hide();
        }

        // Notes
        setAppTableNotesKeyUp($('.AppTableNotes'));
        setAppTableNotesSave($('.AppTableNotesAccept'), '");

            
            #line 26 "..\..\Areas\Mobile\Views\Appointment\NewAppComplete.cshtml"
                                                  // Supplies the Mobile-area UpdateAppointmentNote URL
                                                  // to the handler that saves notes.
                                                  Write(Url.Action("UpdateAppointmentNote", "Appointment", new { area = "Mobile" }));

            
            #line default
            #line hidden
// Removes the reschedule, cancel, related error message and accordion chevron elements from the
// copied appointment. The styles below then flatten the list-item look and cap the collapsible
// part at 180px.
WriteLiteral(@"');

        $('.AppTableReschedule, .AppTableCancel, .DisabledAppointmentRescheduleCancelErrorMsg, .AppTableAccordionChevron').remove();
    });
</script>

<style>
    .AppTableCollapsable{
        max-height: 180px !important;
        padding-right: 0 !important;
        overflow: visible !important;
    }
    .AppTableNotesHolder{
        overflow: hidden !important;
    }
    .CalendarButton{
        margin: 0 !important;
        float: left;
    }
    .list-group-item, .list-group-item:hover, .list-group-item:focus{
        padding: 0 !important;
        border: 0 !important;
        background-color: transparent !important;
    }
    #NewAppBookedAppointment{
        margin-bottom: 20px;
    }
    .CalendarDownload.CalendarDownloadBig{
        font-size: 18px !important;
    }
</style>
");

            
            #line 55 "..\..\Areas\Mobile\Views\Appointment\NewAppComplete.cshtml"
 if (new ClinicUtility().IsMobile(Request, Session))
{

            
            #line default
            #line hidden
// A mobile-only rule that sizes the description to the viewport width minus 20px.
WriteLiteral(@"        <style>
            .AppTableDescription{    
                width: calc(100vw - 20px);
            }
        </style>
");

            
            #line 61 "..\..\Areas\Mobile\Views\Appointment\NewAppComplete.cshtml"
}

            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n<fieldset>\r\n    <div");

WriteLiteral(" class=\"alert alert-success\"");

WriteLiteral(" style=\"margin-top: 8px; margin-bottom: 0px;\"");

WriteLiteral(">\r\n        <p>Your appointment has been successfully booked.</p>\r\n    </div>\r\n");

            
            #line 68 "..\..\Areas\Mobile\Views\Appointment\NewAppComplete.cshtml"
               
        // Requires Session["Config"] to hold a Config. The account counts as multiple only when it
        // has more than one linked account.
        bool multipleAccounts = ((Config)Session["Config"]).LinkedAccounts.Count > 1;
        var ti = System.Threading.Thread.CurrentThread.CurrentCulture.TextInfo;
        bool multiLocationAccount = GlobalConfig.MultiLocation;
        // Single throws unless exactly one linked account has the booked appointment's ClientID.
        // With one or no linked accounts the lookup is skipped and the name stays empty.
        string bookingName = multipleAccounts ? ((Config)Session["Config"]).LinkedAccounts.Single(la => la.ClientID == Model.BookedAppointment.ClientID).Name : "";
    

            
            #line default
            #line hidden
WriteLiteral("\r\n    <h3>Appointment Details</h3>\r\n    <div");

WriteLiteral(" id=\"NewAppBookedAppointment\"");

WriteLiteral(" class=\"list-group-item openedAccordion\"");

WriteLiteral(">\r\n");

            
            #line 81 "..\..\Areas\Mobile\Views\Appointment\NewAppComplete.cshtml"
   // The child action's output is written into the container, and the ready script above later
   // narrows it to the booked appointment.
   Html.RenderAction("UpdateScheduledAppointments", "MyAppointmentsAndClasses", new { area = "Mobile" });

            
            #line default
            #line hidden
WriteLiteral("\r\n    </div>\r\n    <button");

WriteLiteral(" id=\"BackToMyApp\"");

WriteLiteral(" type=\"button\"");

WriteLiteral(" class=\"btn btn-primary btn-lg btn-block\"");

WriteAttribute("onclick", Tuple.Create(" onclick=\"", 2973), Tuple.Create("\"", 3046)
, Tuple.Create(Tuple.Create("", 2983), Tuple.Create("location.href=\'", 2983), true)
, Tuple.Create(Tuple.Create("", 2998), Tuple.Create<System.Object, System.Int32>(Url.Action("Index", "MyAppointmentsAndClasses")
, 2998), false)
, Tuple.Create(Tuple.Create("", 3045), Tuple.Create("\'", 3045), true)
);

WriteLiteral(">Back To My Appointments</button>\r\n</fieldset>");

        }
    }
}
#pragma warning restore 1591
