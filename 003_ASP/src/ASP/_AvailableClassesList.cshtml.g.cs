namespace ASP {
    using BookingGateway.Models;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.WebPages;
    using Newtonsoft.Json;
    
    #line 1 "..\..\Areas\Mobile\Views\BookClassNow\_AvailableClassesList.cshtml"
    using System.Globalization;
    
    #line default
    #line hidden
    using System.Threading;
    
    #line 2 "..\..\Areas\Mobile\Views\BookClassNow\_AvailableClassesList.cshtml"
    using System.Web.Configuration;
    
    #line default
    #line hidden
    
    #line 6 "..\..\Areas\Mobile\Views\BookClassNow\_AvailableClassesList.cshtml"
    using BookingGateway.Utilities;
    
    #line default
    #line hidden
    
    public class _Page_Areas_Mobile_Views_BookClassNow__AvailableClassesList_cshtml : System.Web.Mvc.WebViewPage<System.Collections.Generic.List<BookingGateway.Models.AvailableClass>> {
        public _Page_Areas_Mobile_Views_BookClassNow__AvailableClassesList_cshtml() {
        }
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        public override void Execute() {
            
            #line 8 "..\..\Areas\Mobile\Views\BookClassNow\_AvailableClassesList.cshtml"
    
    var showNoOfBookings = GlobalConfig.ShowNoOfBookings;

            
            #line default
            #line hidden
            
            #line 11 "..\..\Areas\Mobile\Views\BookClassNow\_AvailableClassesList.cshtml"
    
    var deviceHelper = new ClinicUtility();

            
            #line default
            #line hidden
            
            #line 13 "..\..\Areas\Mobile\Views\BookClassNow\_AvailableClassesList.cshtml"
    
    var textInfo = Thread.CurrentThread.CurrentCulture.TextInfo;
    var DisplayPracDesc = textInfo.ToTitleCase(GlobalConfig.DisplayPracDesc.ToLower());
    var DisplayClientDesc = textInfo.ToTitleCase(GlobalConfig.DisplayClientDesc.ToLower());
    var DisplayClassDesc = textInfo.ToTitleCase(GlobalConfig.DisplayClassDesc.ToLower());
    var DisplayClassDescPlural = textInfo.ToTitleCase(GlobalConfig.DisplayClassDescPlural.ToLower());

    var multiLocation = GlobalConfig.MultiLocation;

    var showAppDuration = GlobalConfig.ShowAppDuration;

            
            #line default
            #line hidden
            
            #line 22 "..\..\Areas\Mobile\Views\BookClassNow\_AvailableClassesList.cshtml"
Write(Html.Raw("\r\n\r\n<script>\r\n    function updateClassSelectedSummary() {\r\n        var num = $(\'#AvailableClasses\').find(\'input[type=\"checkbox\"]:checked\').length;\r\n        if (!num || num == 0) {\r\n            num = \"None\";\r\n            FindInNewGuestClassContext(null, \'#NextButton\').attr(\'disabled\', \'disabled\');\r\n        }\r\n        else {\r\n            FindInNewGuestClassContext(null, \'#NextButton\').removeAttr(\'disabled\');\r\n        }\r\n        $(\'#ClassSelectionSummaryValue\').html(num);\r\n    }\r\n\r\n    $(function(){\r\n        $(\'#AvailableClasses\').find(\'input[type=\"checkbox\"]\').change(function () {\r\n            var SelectedClasses = \'\';\r\n\r\n            $(\'#AvailableClasses input:checked\').each(function () {\r\n                SelectedClasses += $(this).attr(\'data-classid\') + \',\';\r\n            });\r\n\r\n            $(\'#SelectedClasses\').val(SelectedClasses.replace(/(^\\s*,)|(,\\s*$)/g, \'\'));\r\n            updateClassSelectedSummary();\r\n        });\r\n\r\n        $(\'.ClassTimeOptionLegendFull > *\').click(function () {\r\n            var self = $(\'.ClassTimeOptionLegendFull\');\r\n            if (self.hasClass(\'ClassTimeOptionLegendToggledOff\')) {\r\n                self.removeClass(\'ClassTimeOptionLegendToggledOff\');\r\n                $(\'.SelectedApp.ClassTooFull\').css(\'display\', \'\');\r\n            } else {\r\n                self.addClass(\'ClassTimeOptionLegendToggledOff\');\r\n                $(\'.SelectedApp.ClassTooFull\').css(\'display\', \'none\');\r\n            }\r\n        })\r\n    });\r\n</script>\r\n\r\n"));

            
            #line default
            #line hidden
            
            #line 55 "..\..\Areas\Mobile\Views\BookClassNow\_AvailableClassesList.cshtml"
    if (Model.Count == 0)
    {
        
            
            #line default
            #line hidden
WriteLiteral("    <div style=\"");

            
            #line 57 "..\..\Areas\Mobile\Views\BookClassNow\_AvailableClassesList.cshtml"
           Write(deviceHelper.IsMobile(Request, Session) ? "margin-bottom: 15px" : "");

            
            #line default
            #line hidden
WriteLiteral("\" id=\"NoResults\">\r\n        <p class=\"validation-summary-errors alert alert-danger\" role=\"alert\">No " +
"");

            
            #line 58 "..\..\Areas\Mobile\Views\BookClassNow\_AvailableClassesList.cshtml"
                                                                                    Write(DisplayClassDescPlural.ToLower());

            
            #line default
            #line hidden
WriteLiteral(" have been found that match your selected options. Please revise your search by retur" +
"ning to the previous steps.</p>\r\n        <p>Alternatively, a member of our staff can" +
" contact you to assist in finding suitable ");

            
            #line 59 "..\..\Areas\Mobile\Views\BookClassNow\_AvailableClassesList.cshtml"
                                                                                                                Write(DisplayClassDescPlural.ToLower());

            
            #line default
            #line hidden
WriteLiteral(".</p>\r\n    </div>\r\n");

WriteLiteral("    <button type=\"button\" id=\"ContactMeButton\" class=\"btn btn-primary btn-lg btn-bl" +
"ock\">Contact Me</button>\r\n");

            
            #line 61 "..\..\Areas\Mobile\Views\BookClassNow\_AvailableClassesList.cshtml"
                                                      
        if (!deviceHelper.IsMobile(Request, Session))
        { 
            
            #line default
            #line hidden
WriteLiteral("        <div style=\"margin-bottom: 175px\"></div>\r\n");

            
            #line 63 "..\..\Areas\Mobile\Views\BookClassNow\_AvailableClassesList.cshtml"
        }
        
            
            #line default
            #line hidden
WriteLiteral("    <script type=\"text/javascript\">\r\n        var BookingLo" +
"cationName = ");

            
            #line 65 "..\..\Areas\Mobile\Views\BookClassNow\_AvailableClassesList.cshtml"
Write(Html.Raw(JsonConvert.SerializeObject(Session["LocationName"])));

            
            #line default
            #line hidden
WriteLiteral(";\r\n        $(function () {\r\n            $(\'#ContactMeButton\').button().click(funct" +
"ion () {\r\n                showModal(\'#ContactMeConfirm\');\r\n            });\r\n        });" +
"\r\n    </script>\r\n");

            
            #line 71 "..\..\Areas\Mobile\Views\BookClassNow\_AvailableClassesList.cshtml"
    }
    else
    {
        var maxGroupAppsPerRequest = GlobalConfig.MaxGroupAppsPerRequest;

        
            
            #line default
            #line hidden
WriteLiteral("    <div id=\"ClassTimeOptionLegend\" class=\"ClassTimeOptionLegend\">\r\n        <div id=" +
"\"ClassTimeOptionLegendAvailable\" class=\"ClassTimeOptionLegendAvailable\">\r\n        " +
"    <div>\r\n                <div></div>\r\n                <div>Available</div>\r\n " +
"           </div>\r\n        </div>\r\n        <div id=\"ClassTimeOptionLegendFull\" cl" +
"ass=\"ClassTimeOptionLegendFull\">\r\n            <div>\r\n                <div></div>\r\n " +
"               <div>Full</div>\r\n            </div>\r\n        </div>\r\n    </div>\r\n");

WriteLiteral("    <div class=\"AvailableClassesTableHeader\">\r\n        <div class=\"AvailableClassesTa" +
"bleHeader_Date\">Date</div>\r\n        <div class=\"AvailableClassesTableHeader_Time\">Ti" +
"me</div>\r\n        <div class=\"AvailableClassesTableHeader_Details\">Details</div>\r\n");

            
            #line 89 "..\..\Areas\Mobile\Views\BookClassNow\_AvailableClassesList.cshtml"
         if (showNoOfBookings)
        { 
            
            #line default
            #line hidden
WriteLiteral("            <div class=\"AvailableClassesTableHeader_Bookings\">Size</div>\r\n");

            
            #line 91 "..\..\Areas\Mobile\Views\BookClassNow\_AvailableClassesList.cshtml"
        }
        
            
            #line default
            #line hidden
WriteLiteral("    </div>\r\n    <div class=\"AvailableClassesScroll ");

            
            #line 93 "..\..\Areas\Mobile\Views\BookClassNow\_AvailableClassesList.cshtml"
                                 Write(!deviceHelper.IsMobile(Request, Session) ? "EnableJScrollPane" : "");

            
            #line default
            #line hidden
WriteLiteral("\" style=\"");

            
            #line 93 "..\..\Areas\Mobile\Views\BookClassNow\_AvailableClassesList.cshtml"
                                                                                                           Write(!deviceHelper.IsMobile(Request, Session) ? "height: 310px;" : "");

            
            #line default
            #line hidden
WriteLiteral("\">\r\n        <div id=\"ClassTimeOptions\" class=\"ClassTimeOptions AppointmentTimeOption" +
"s\">\r\n            <div id=\"AvailableClasses\" class=\"AvailableClasses RadioTable\">\r\n");

            
            #line 95 "..\..\Areas\Mobile\Views\BookClassNow\_AvailableClassesList.cshtml"
                 foreach (var availClass in Model.Take(maxGroupAppsPerRequest).ToList())
                {
                    var space = availClass.MaxClassSize - availClass.NoOfBookings;
                    string appResultTimeClass = "";
                    if (space <= 0 && availClass.MaxClassSize > 0)
                    {
                        appResultTimeClass = "ClassTooFull";
                    }
                    string iDName = "class" + availClass.GroupAppID;
            
            #line default
            #line hidden
WriteLiteral("                   <label class=\"SelectedApp ThemeBorder ");

            
            #line 103 "..\..\Areas\Mobile\Views\BookClassNow\_AvailableClassesList.cshtml"
                                        Write(appResultTimeClass);

            
            #line default
            #line hidden
WriteLiteral("\" for=\"");

            
            #line 103 "..\..\Areas\Mobile\Views\BookClassNow\_AvailableClassesList.cshtml"
                                                                               Write(iDName);

            
            #line default
            #line hidden
WriteLiteral("\">\r\n                       <div class=\"ClassCheckboxHolder FirstBox\">\r\n");

            
            #line 106 "..\..\Areas\Mobile\Views\BookClassNow\_AvailableClassesList.cshtml"
                            if ((space > 0) || availClass.MaxClassSize == 0)
                            { 
            
            #line default
            #line hidden
WriteLiteral("                                <input type=\"checkbox\" data-classid=\"");

            
            #line 107 "..\..\Areas\Mobile\Views\BookClassNow\_AvailableClassesList.cshtml"
                                                                Write(availClass.GroupAppID);

            
            #line default
            #line hidden
WriteLiteral("\" id=\"");

            
            #line 107 "..\..\Areas\Mobile\Views\BookClassNow\_AvailableClassesList.cshtml"
                                                                                                           Write(iDName);

            
            #line default
            #line hidden
WriteLiteral("\" />\r\n");

            
            #line 108 "..\..\Areas\Mobile\Views\BookClassNow\_AvailableClassesList.cshtml"
                            }
                            
            
            #line default
            #line hidden
WriteLiteral("                       </div>\r\n\r\n                       <div class=\"AppTabl" +
"eDate\">\r\n                           <span class=\"AppTableDateDay\">");

            
            #line 112 "..\..\Areas\Mobile\Views\BookClassNow\_AvailableClassesList.cshtml"
                                                    Write(availClass.ClassTime.ToString("dddd"));

            
            #line default
            #line hidden
WriteLiteral("</span>\r\n                           <span class=\"AppTableDateDate\">");

            
            #line 113 "..\..\Areas\Mobile\Views\BookClassNow\_AvailableClassesList.cshtml"
                                                    Write(availClass.ClassTime.ToString("d MMM"));

            
            #line default
            #line hidden
WriteLiteral("</span>\r\n                       </div>\r\n\r\n                       <div clas" +
"s=\"AppTableTime\">\r\n                           <span class=\"AppTableTimeTime");

            
            #line 117 "..\..\Areas\Mobile\Views\BookClassNow\_AvailableClassesList.cshtml"
                                                     Write(showAppDuration ? "" : " OnlyChildAppointmentResult");

            
            #line default
            #line hidden
WriteLiteral("\">");

            
            #line 117 "..\..\Areas\Mobile\Views\BookClassNow\_AvailableClassesList.cshtml"
                                                                                                                                         Write(availClass.ClassTime.ToString("h:mm tt"));

            
            #line default
            #line hidden
WriteLiteral("</span>\r\n");

            
            #line 118 "..\..\Areas\Mobile\Views\BookClassNow\_AvailableClassesList.cshtml"
                            if (showAppDuration)
                            {
                            
            
            #line default
            #line hidden
WriteLiteral("                               <span class=\"AppTableTimeDuration\">");

            
            #line 120 "..\..\Areas\Mobile\Views\BookClassNow\_AvailableClassesList.cshtml"
                                                             Write("(" + availClass.Duration + " min)");

            
            #line default
            #line hidden
WriteLiteral("</span>\r\n");

            
            #line 121 "..\..\Areas\Mobile\Views\BookClassNow\_AvailableClassesList.cshtml"
                            }
                        
            
            #line default
            #line hidden
WriteLiteral("                       </div>\r\n\r\n                       <div class=\"AppTabl" +
"ePractitionerLocation\">\r\n                           <span class=\"AppTableClassD" +
"escription\">");

            
            #line 125 "..\..\Areas\Mobile\Views\BookClassNow\_AvailableClassesList.cshtml"
                                                   Write(availClass.ClassDescription);

            
            #line default
            #line hidden
WriteLiteral("</span>\r\n                           <span class=\"AppTablePractitioner\">");

            
            #line 126 "..\..\Areas\Mobile\Views\BookClassNow\_AvailableClassesList.cshtml"
                                               Write(availClass.Practitioner);

            
            #line default
            #line hidden
WriteLiteral("</span>\r\n                       </div>\r\n\r\n                       <div cla" +
"ss=\"ClassSize LastBox\">\r\n");

            
            #line 129 "..\..\Areas\Mobile\Views\BookClassNow\_AvailableClassesList.cshtml"
                            if (showNoOfBookings && availClass.MaxClassSize > 0)
                            { 
            
            #line default
            #line hidden
            
            #line 130 "..\..\Areas\Mobile\Views\BookClassNow\_AvailableClassesList.cshtml"
                           Write(Html.Raw(availClass.NoOfBookings + "/" + availClass.MaxClassSize));

            
            #line default
            #line hidden
            
            #line 131 "..\..\Areas\Mobile\Views\BookClassNow\_AvailableClassesList.cshtml"
                            }
                            else if (showNoOfBookings && availClass.MaxClassSize == 0)
                            {
                            
            
            #line default
            #line hidden
            
            #line 133 "..\..\Areas\Mobile\Views\BookClassNow\_AvailableClassesList.cshtml"
                           Write(Html.Raw(availClass.NoOfBookings.ToString()));

            
            #line default
            #line hidden
            
            #line 134 "..\..\Areas\Mobile\Views\BookClassNow\_AvailableClassesList.cshtml"
                            }
                        
            
            #line default
            #line hidden
WriteLiteral("                       </div>\r\n                   </label>\r\n");

            
            #line 137 "..\..\Areas\Mobile\Views\BookClassNow\_AvailableClassesList.cshtml"
                }

            
            #line default
            #line hidden
WriteLiteral("            </div>\r\n\r\n            <div id=\"ClassResultsCount\" class=\"ClassResu" +
"ltsCount\"><span id=\"ClassResultsCountValue\">");

            
            #line 140 "..\..\Areas\Mobile\Views\BookClassNow\_AvailableClassesList.cshtml"
                                                                     Write(Model.Take(maxGroupAppsPerRequest).Count());

            
            #line default
            #line hidden
WriteLiteral("</span> result");

            
            #line 140 "..\..\Areas\Mobile\Views\BookClassNow\_AvailableClassesList.cshtml"
                                                                                                                                                        Write(Model.Take(maxGroupAppsPerRequest).Count() > 1 ? "s" : "");

            
            #line default
            #line hidden
WriteLiteral(" found</div>\r\n            <div id=\"ClassSelectionSummary\" class=\"ClassSelection" +
"Summary\"><span id=\"ClassSelectionSummaryValue\">None</span> selected</div>\r\n      " +
"  </div>\r\n    </div>\r\n");

WriteLiteral("    <script>\r\n        $(function () {\r\n            alignByBiggestRow(FindInNewGuestCla" +
"ssContext(\'#Content1\', \'.SelectedApp\').find(\'.AppTablePractitionerLocation\').add" +
"($(\'.AvailableClassesTableHeader_Details\')));\r\n\r\n            setTimeout(function" +
" () {\r\n                var heightCutoff = 280;\r\n");

            
            #line 155 "..\..\Areas\Mobile\Views\BookClassNow\_AvailableClassesList.cshtml"
        if (deviceHelper.IsMobile(Request, Session))
        {
            
            #line default
            #line hidden
WriteLiteral("                    ");

WriteLiteral("heightCutoff = $(window).outerHeight(true) - 300;\r\n");

            
            #line 156 "..\..\Areas\Mobile\Views\BookClassNow\_AvailableClassesList.cshtml"
        }
            
            #line default
            #line hidden
WriteLiteral("                var top = $(\'#AvailableClasses\').outerHeight(true);\r\n\r\n          " +
"      if (top > heightCutoff) {\r\n                    $(\'.AvailableClassesScroll\')" +
".after($(\'#ClassResultsCount\').addClass(\'classSummaryPastHeightCuttoff\')).after(" +
"$(\'#ClassSelectionSummary\').addClass(\'classSummaryPastHeightCuttoff\'));\r\n       " +
"         }\r\n            }, 500);\r\n        });\r\n    </script>\r\n");

            
            #line 143 "..\..\Areas\Mobile\Views\BookClassNow\_AvailableClassesList.cshtml"
    }

            
            #line default
            #line hidden
        }
    }
}
#pragma warning restore 1591
