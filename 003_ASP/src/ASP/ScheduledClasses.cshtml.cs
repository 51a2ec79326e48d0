namespace ASP
{
    using BookingGateway;
    using BookingGateway.Utilities;
    using BookingGateway.Models;
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.WebPages;
    using System.Globalization;
    using System.Threading;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "2.0.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Areas/Mobile/Views/MyAppointmentsAndClasses/ScheduledClasses.cshtml")]
    public class _Page_Areas_Mobile_Views_MyAppointmentsAndClasses_ScheduledClasses_cshtml : System.Web.Mvc.WebViewPage<System.Collections.Generic.List<BookingGateway.Models.ClassWithClient>>
    {
        public _Page_Areas_Mobile_Views_MyAppointmentsAndClasses_ScheduledClasses_cshtml()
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


            
            #line 6 "..\..\Areas\Mobile\Views\MyAppointmentsAndClasses\ScheduledClasses.cshtml"
  
    TextInfo textInfo = System.Threading.Thread.CurrentThread.CurrentCulture.TextInfo;

    var clientDescription = textInfo.ToTitleCase(GlobalConfig.DisplayClientDesc);
    var clinicName = GlobalConfig.DisplayClinicName;
    var businessDesc = GlobalConfig.DisplayBusinessDesc;
    var classDescription = textInfo.ToTitleCase(GlobalConfig.DisplayClassDesc.ToLower());
    ViewBag.Title = "My Linked " + clientDescription + "s";
    int classesCount = Model.Count;
    bool showViewMoreLink = ((Config)Session["Config"]).LinkedAccounts.Count > 1;
    bool isGuest = ((Config)Session["Config"]).GuestClient;
    bool multiLocation = GlobalConfig.MultiLocation;
    bool showDuration = GlobalConfig.ShowAppDuration;
    var pluralClassDescription = textInfo.ToTitleCase(GlobalConfig.DisplayClassDescPlural.ToLower());

    DateTime LastCancelationTime = new ClinicUtility().LastCancellationTime;
    DateTime LastRescheduleTime = new ClinicUtility().LastRescheduleTime;

    

#line default
#line hidden
WriteLiteral("\r\n");


if (Model.Count > 0)
{

WriteLiteral("    <div");

WriteLiteral(" class=\"ScheduledAppointmentsTableHeader\"");

WriteLiteral(">\r\n        <div");

WriteLiteral(" class=\"ScheduledAppointmentsTableHeader_Date\"");

WriteLiteral(">Date</div>\r\n        <div");

WriteLiteral(" class=\"ScheduledAppointmentsTableHeader_Time\"");

WriteLiteral(">Time");



            
            #line 31 "..\..\Areas\Mobile\Views\MyAppointmentsAndClasses\ScheduledClasses.cshtml"
                                 Write(GlobalConfig.ShowAppDuration ? " (Duration)" : "");

#line default
#line hidden

WriteLiteral("</div>\r\n        <div");

WriteLiteral(" class=\"ScheduledAppointmentsTableHeader_Description\"");

WriteLiteral("></div>\r\n        <div");

WriteLiteral(" class=\"ScheduledAppointmentsTableHeader_Details\"");

WriteLiteral(">Details</div>\r\n    </div>\r\n");



WriteLiteral("    <div");

WriteLiteral(" class=\"list-group FutureAppointments\"");

WriteLiteral(">\r\n");



            
            #line 38 "..\..\Areas\Mobile\Views\MyAppointmentsAndClasses\ScheduledClasses.cshtml"
         foreach (ClassWithClient cls in Model)
        {
            bool disableReschedule = false;
            bool disableCancel = false;
            string disabledCancelMessage = "";
            string disabledRescheduleMessage = "";
            PhysicalLocation cliLoc = new ClinicUtility().GetLocationForClass(cls.GroupAppID);
            string clinicNumber;
            if (cliLoc != null && !string.IsNullOrWhiteSpace(cliLoc.ContactPhone))
            {
                clinicNumber = cliLoc.ContactPhone;
            }
            else
            {
                clinicNumber = GlobalConfig.DisplayClinicPhone;
            }
            string htmlClinicNumber = string.Format("<a href=\"tel:{0}\">{1}</a>", clinicNumber.Replace(" ", ""), clinicNumber);
            if (LastCancelationTime > cls.ClassTime && ViewBag.CancellationThreshold > 0)
            {
                disableReschedule = true;
                disableCancel = true;
                disabledCancelMessage = string.Format("{2} cannot be cancelled online within {3} hour(s) of your booking.<br /><br />To change your booking, please call the {0} on {1}.", businessDesc, htmlClinicNumber, pluralClassDescription, ViewBag.CancellationThreshold);
            }

            if (ViewBag.CancellationThreshold == -1)
            {
                disableReschedule = true;
                disableCancel = true;
                disabledCancelMessage = string.Format("{2} cannot be cancelled online.<br /><br />To change your booking, please call the {0} on {1}.", businessDesc, htmlClinicNumber, pluralClassDescription);
            }
            string disableRescheduleButton = "";
            string disableCancelButton = "";
            if (disableReschedule)
            {
                disableRescheduleButton = "disabled=\"disabled\"";
            }
            if (disableCancel)
            {
                disableCancelButton = "disabled=\"disabled\"";
            }

            


#line default
#line hidden
WriteLiteral("            <div");

WriteAttribute("id", Tuple.Create(" id=\"", 3730), Tuple.Create("\"", 3759)
, Tuple.Create(Tuple.Create("", 3735), Tuple.Create("class_", 3735), true)
            
            #line 79 "..\..\Areas\Mobile\Views\MyAppointmentsAndClasses\ScheduledClasses.cshtml"
, Tuple.Create(Tuple.Create("", 3741), Tuple.Create<System.Object, System.Int32>(cls.GroupAppID
            
            #line default
            #line hidden
, 3741), false)
);

WriteLiteral(" class=\"list-group-item\"");

WriteLiteral(">\r\n                <div");

WriteLiteral(" class=\"AppTable\"");

WriteLiteral(">\r\n                    <div");

WriteLiteral(" class=\"AppTableInnerTable\"");

WriteLiteral(">\r\n                        <div");

WriteLiteral(" class=\"AppTableContent\"");

WriteLiteral(">\r\n                            <div");

WriteLiteral(" class=\"AppTableDate\"");

WriteLiteral(">\r\n                                <span");

WriteLiteral(" class=\"AppTableDateDay\"");

WriteLiteral(">");



                                             Write(cls.ClassTime.ToString("dddd"));

#line default
#line hidden

WriteLiteral("</span>\r\n                                <span");

WriteLiteral(" class=\"AppTableDateDate\"");

WriteLiteral(">");



                                                Write(cls.ClassTime.ToString("d MMM"));

#line default
#line hidden

WriteLiteral("</span>\r\n                            </div>\r\n                            <div");

WriteLiteral(" class=\"AppTableTime\"");

WriteLiteral(">\r\n                                <span");

WriteAttribute("class", Tuple.Create(" class=\"", 4329), Tuple.Create("\"", 4408)
, Tuple.Create(Tuple.Create("", 4337), Tuple.Create("AppTableTimeTime", 4337), true)

, Tuple.Create(Tuple.Create("", 4353), Tuple.Create<System.Object, System.Int32>((showDuration) ? "" : " OnlyChildAppointmentResult"
        
        #line default
        #line hidden
, 4353), false)
);

WriteLiteral(">");



                                                                                                                               Write(cls.ClassTime.ToString("h:mm tt"));

#line default
#line hidden

WriteLiteral("</span>\r\n");



            
            #line 107 "..\..\Areas\Mobile\Views\MyAppointmentsAndClasses\ScheduledClasses.cshtml"
                                 if (showDuration)
                                {

#line default
#line hidden

WriteLiteral("                                    <span");

WriteLiteral(" class=\"AppTableTimeDuration\"");

WriteLiteral(">");



                                                                                       Write("(" + cls.Duration + " min)");

#line default
#line hidden

WriteLiteral("</span>\r\n");



            
            #line 109 "..\..\Areas\Mobile\Views\MyAppointmentsAndClasses\ScheduledClasses.cshtml"
                                }

#line default
#line hidden

WriteLiteral("                            </div>\r\n                            <span");

WriteLiteral(" class=\"AppTableClassDescription mbsc-ic mbsc-ic-material-info-outline\"");

WriteAttribute("title", Tuple.Create(" title=\"", 4831), Tuple.Create("\"", 4861)
            
            #line 110 "..\..\Areas\Mobile\Views\MyAppointmentsAndClasses\ScheduledClasses.cshtml"
             , Tuple.Create(Tuple.Create("", 4839), Tuple.Create<System.Object, System.Int32>(cls.ClassDescription
            
            #line default
            #line hidden
, 4839), false)
);

WriteLiteral("></span>\r\n                            <div");

WriteLiteral(" class=\"AppTablePractitionerLocation\"");

WriteLiteral(">\r\n                                <span");

WriteAttribute("class", Tuple.Create(" class=\"", 4981), Tuple.Create("\"", 5062)
, Tuple.Create(Tuple.Create("", 4989), Tuple.Create("AppTablePractitioner", 4989), true)

, Tuple.Create(Tuple.Create("", 5009), Tuple.Create<System.Object, System.Int32>((multiLocation) ? "" : " OnlyChildAppointmentResult"
        
        #line default
        #line hidden
, 5009), false)
);

WriteLiteral(">");



                                                                                                                      Write(cls.PractitionerName);

#line default
#line hidden

WriteLiteral("</span>\r\n");



            
            #line 118 "..\..\Areas\Mobile\Views\MyAppointmentsAndClasses\ScheduledClasses.cshtml"
                                if (multiLocation)
                                {

#line default
#line hidden

WriteLiteral("                                    <span");

WriteLiteral(" class=\"AppTableLocation\"");

WriteLiteral(">");



                                                                                Write(cls.Location);

#line default
#line hidden

WriteLiteral("</span>\r\n");



            
            #line 120 "..\..\Areas\Mobile\Views\MyAppointmentsAndClasses\ScheduledClasses.cshtml"
                                }

#line default
#line hidden

WriteLiteral("                            </div>\r\n                            <div");

WriteLiteral(" class=\"AppTableAccordionChevron\"");

WriteLiteral(">\r\n                                <span");

WriteLiteral(" class=\"ThemeText glyphicon glyphicon-chevron-down\"");

WriteLiteral("></span>\r\n                            </div>\r\n                        </div>\r\n              " +
"      </div>\r\n                    <div");

WriteLiteral(" class=\"AppTableCollapsable\"");

WriteLiteral(" data-accordion-for=\"class_");



                                                     Write(cls.GroupAppID);

#line default
#line hidden

WriteLiteral("\"");

WriteLiteral(">\r\n");



            
            #line 129 "..\..\Areas\Mobile\Views\MyAppointmentsAndClasses\ScheduledClasses.cshtml"
                         if (GlobalConfig.AllowPatientNotes)
                        {

#line default
#line hidden

WriteLiteral("                            <div");

WriteLiteral(" class=\"AppTableNotesHolder\"");

WriteLiteral(">\r\n                                <p");

WriteLiteral(" class=\"AppTableNotesTutorial\"");

WriteLiteral("></p>\r\n                                <textarea");

WriteLiteral(" class=\"AppTableNotes\"");

WriteLiteral(" data-clientid=\"");



                                                                            Write(cls.ClientID);

#line default
#line hidden

WriteLiteral("\"");

WriteLiteral(" data-groupappid=\"");



                                                                                                    Write(cls.GroupAppID);

#line default
#line hidden

WriteLiteral("\"");

WriteLiteral(" data-orig-val=\"");



                                                                                                                         Write(cls.Notes);

#line default
#line hidden

WriteLiteral("\"");

WriteAttribute("placeholder", Tuple.Create(" placeholder=\"", 6089), Tuple.Create("\"", 6160)
, Tuple.Create(Tuple.Create("", 6103), Tuple.Create("Enter", 6103), true)
, Tuple.Create(Tuple.Create(" ", 6108), Tuple.Create("notes", 6109), true)
, Tuple.Create(Tuple.Create(" ", 6114), Tuple.Create("for", 6115), true)
, Tuple.Create(Tuple.Create(" ", 6118), Tuple.Create("the", 6119), true)
, Tuple.Create(Tuple.Create(" ", 6122), Tuple.Create<System.Object, System.Int32>(BookingGateway.Utilities.GlobalConfig.DisplayBusinessDesc
, 6123), false)
);

WriteLiteral(">");



                                                                                                                                                                                                                                                                                                                                            Write(cls.Notes);

#line default
#line hidden

WriteLiteral("</textarea>\r\n" +
"                                <button");

WriteLiteral(" type=\"button\"");

WriteLiteral(" class=\"AppTableNotesAcceptClass btn btn-primary\"");

WriteLiteral(" disabled");

WriteLiteral(">\r\n                                    <span");

WriteLiteral(" aria-hidden=\"true\"");

WriteLiteral(" class=\"mbsc-ic mbsc-ic-fa-save\"");

WriteLiteral("></span>\r\n                                </button>\r\n                            </div>\r\n");



            
            #line 131 "..\..\Areas\Mobile\Views\MyAppointmentsAndClasses\ScheduledClasses.cshtml"
                        }

#line default
#line hidden

WriteLiteral("                        <div");

WriteLiteral(" class=\"AppTableButtonsHolder\"");

WriteLiteral(" addCalendarButtonsHere");

WriteAttribute("groupappid", Tuple.Create(" groupappid=\"", 6589), Tuple.Create("\"", 6620)

            
            #line 139 "..\..\Areas\Mobile\Views\MyAppointmentsAndClasses\ScheduledClasses.cshtml"
                                                                    , Tuple.Create(Tuple.Create("", 6602), Tuple.Create<System.Object, System.Int32>(cls.GroupAppID
            
            #line default
            #line hidden
, 6602), false)
);

WriteLiteral(">\r\n                            <button");

WriteLiteral(" type=\"button\"");

WriteLiteral(" class=\"AppTableCancelClass btn btn-primary\"");

WriteLiteral("  data-clientid=\"");



                                                                                                                         Write(cls.ClientID);

#line default
#line hidden

WriteLiteral("\"");

WriteLiteral(" data-groupappid=\"");



                                                                                                                                                 Write(cls.GroupAppID);

#line default
#line hidden

WriteLiteral("\"");

WriteLiteral(" ");



                                                                                                                                                                      Write(disableCancelButton);

#line default
#line hidden

WriteLiteral(">\r\n                                <span");

WriteLiteral(" aria-hidden=\"true\"");

WriteLiteral(" class=\"mbsc-ic mbsc-ic-fa-times\"");

WriteLiteral("></span>\r\n                            </button>\r\n                        </div>\r\n      " +
"                  <p");

WriteLiteral(" class=\"DisabledAppointmentRescheduleCancelErrorMsg\"");

WriteLiteral(">");



                                                                                                           Write(Html.Raw(disabledCancelMessage));

#line default
#line hidden

WriteLiteral("</p>\r\n                    </div>\r\n                </div>\r\n            </div>\r\n");



            
            #line 150 "..\..\Areas\Mobile\Views\MyAppointmentsAndClasses\ScheduledClasses.cshtml"
        }

#line default
#line hidden

WriteLiteral("    </div>\r\n");



            
            #line 152 "..\..\Areas\Mobile\Views\MyAppointmentsAndClasses\ScheduledClasses.cshtml"
}
else
{

#line default
#line hidden

WriteLiteral("    <p>No upcoming ");



                        Write(pluralClassDescription.ToLower());

#line default
#line hidden

WriteLiteral(".</p>\r\n");



            
            #line 155 "..\..\Areas\Mobile\Views\MyAppointmentsAndClasses\ScheduledClasses.cshtml"
}

#line default
#line hidden

        }
    }
}
