#pragma warning disable 1591

namespace ASP
{
    #line hidden
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Net.Http;
    using System.Net.Http.Headers;
    using System.Security.Principal;
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.WebPages;
    using BookingGateway;
    using BookingGateway.Models;
    using Newtonsoft.Json.Linq;
    
    #line 2 "..\..\Areas\Mobile\Views\Class\_AvailableClassesList.cshtml"
    using BookingGateway.Utilities;
    
    #line default
    #line hidden
    using Newtonsoft.Json;
    
    #line 3 "..\..\Areas\Mobile\Views\Class\_AvailableClassesList.cshtml"
    using System.Threading;
    
    #line default
    #line hidden
    
    #line 1 "..\..\Areas\Mobile\Views\Class\_AvailableClassesList.cshtml"
    using System.Collections.Generic;
    
    #line default
    #line hidden
    
    #line 4 "..\..\Areas\Mobile\Views\Class\_AvailableClassesList.cshtml"
    using System.Linq;
    
    #line default
    #line hidden
    
    #line 5 "..\..\Areas\Mobile\Views\Class\_AvailableClassesList.cshtml"
    
    #line default
    #line hidden
    
    #line 7 "..\..\Areas\Mobile\Views\Class\_AvailableClassesList.cshtml"
    using System.Web.Mvc;
    
    #line default
    #line hidden
    
    #line 8 "..\..\Areas\Mobile\Views\Class\_AvailableClassesList.cshtml"
    using System.Web.Mvc.Ajax;
    
    #line default
    #line hidden
    
    #line 6 "..\..\Areas\Mobile\Views\Class\_AvailableClassesList.cshtml"
    using System.Web.Mvc.Html;
    
    #line default
    #line hidden
    
    #line 9 "..\..\Areas\Mobile\Views\Class\_AvailableClassesList.cshtml"
    using System.Web.Routing;
    
    #line default
    #line hidden
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Razor", "2.0.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Areas/Mobile/Views/Class/_AvailableClassesList.cshtml")]
    public partial class _Page_Areas_Mobile_Views_Class__AvailableClassesList_cshtml : System.Web.Mvc.WebViewPage<System.Collections.Generic.List<BookingGateway.Models.AvailableClass>>
    {

        public _Page_Areas_Mobile_Views_Class__AvailableClassesList_cshtml()
        {
        }
        protected global_asax ApplicationInstance
        {
            get
            {
                return ((global_asax)(Context.ApplicationInstance));
            }
        }

        public override void Execute()
        {
            
            #line 11 "..\..\Areas\Mobile\Views\Class\_AvailableClassesList.cshtml"
  
    var shouldShowNoOfBookings = GlobalConfig.ShowNoOfBookings;
    var isMobile = new ClinicUtility().IsMobile(Request, Session);

            
            #line default
            #line hidden
            
            #line 16 "..\..\Areas\Mobile\Views\Class\_AvailableClassesList.cshtml"
   var ti = System.Threading.Thread.CurrentThread.CurrentCulture.TextInfo;
   var displayPracDesc = ti.ToTitleCase(GlobalConfig.DisplayPracDesc.ToLower());
   var displayClientDesc = ti.ToTitleCase(GlobalConfig.DisplayClientDesc.ToLower());
   var displayClassDesc = ti.ToTitleCase(GlobalConfig.DisplayClassDesc.ToLower());
   var displayClassDescPlural = ti.ToTitleCase(GlobalConfig.DisplayClassDescPlural.ToLower());
   bool multiLocation = BookingGateway.Utilities.GlobalConfig.MultiLocation;
   bool showappduration = BookingGateway.Utilities.GlobalConfig.ShowAppDuration;

            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n<script>\r\n    function updateClassSelectedSummary() {\r\n        var num = $(\'#Avai" +
"lableClasses\').find(\'input[type=\"checkbox\"]:checked\').length;\r\n        if (!nu" +
"m || num == 0) {\r\n            num = \"None\";\r\n            $(\'#NextButton\').attr(\'di" +
"sabled\', \'disabled\');\r\n        }\r\n        else {\r\n            $(\'#NextButton\').remov" +
"eAttr(\'disabled\');\r\n        }\r\n        $(\'#ClassSelectionSummaryValue\').html(num);\r\n    " +
"}\r\n\r\n    $(function(){\r\n        $(\'#AvailableClasses\').find(\'input[type=\"checkbox" +
"\"]\').change(function () {\r\n            var SelectedClasses = \'\';\r\n\r\n            $(\'#" +
"AvailableClasses input:checked\').each(function () {\r\n                SelectedCla" +
"sses += $(this).attr(\'data-classid\') + \',\';\r\n            });\r\n\r\n            $(\'#Se" +
"lectedClasses\').val(SelectedClasses.replace(/(^\\s*,)|(,\\s*$)/g, \'\'));\r\n            upda" +
"teClassSelectedSummary();\r\n        });\r\n\r\n        $(\'.ClassTimeOptionLegendFull > *\'" +
").click(function () {\r\n            var self = $(\'.ClassTimeOptionLegendFull\');\r\n    " +
"        if (self.hasClass(\'ClassTimeOptionLegendToggledOff\')) {\r\n                sel" +
"f.removeClass(\'ClassTimeOptionLegendToggledOff\');\r\n                $(\'.SelectedApp.C" +
"lassTooFull\').css(\'display\', \'\');\r\n            } else {\r\n                self.addClas" +
"s(\'ClassTimeOptionLegendToggledOff\');\r\n                $(\'.SelectedApp.ClassTooFull\')" +
".css(\'display\', \'none\');\r\n            }\r\n        })\r\n\r\n        $(\'.ClassTimeOptionLeg" +
"endAlreadyBooked > *\').click(function () {\r\n            var self = $(\'.ClassTimeOpt" +
"ionLegendAlreadyBooked\');\r\n            if (self.hasClass(\'ClassTimeOptionLegendToggl" +
"edOff\')) {\r\n                self.removeClass(\'ClassTimeOptionLegendToggledOff\');\r\n   " +
"             $(\'.SelectedApp.ClassAlreadyMember\').css(\'display\', \'\');\r\n            } els" +
"e {\r\n                self.addClass(\'ClassTimeOptionLegendToggledOff\');\r\n              " +
"  $(\'.SelectedApp.ClassAlreadyMember\').css(\'display\', \'none\');\r\n            }\r\n       " +
" })\r\n    });\r\n</script>\r\n\r\n");

            
            #line 116 "..\..\Areas\Mobile\Views\Class\_AvailableClassesList.cshtml"
 if (Model.Count == 0) { 

            
            #line default
            #line hidden
WriteLiteral("    <div");

WriteAttribute("style", Tuple.Create(" style=\"", 2784), Tuple.Create("\"", 2832)
            
            #line 118 "..\..\Areas\Mobile\Views\Class\_AvailableClassesList.cshtml"
, Tuple.Create(Tuple.Create("", 2792), Tuple.Create<System.Object, System.Int32>(isMobile ? "margin-bottom: 15px" : "" 
            
            #line default
            #line hidden
, 2792), false)
);

WriteLiteral(" id=\"NoResults\"");

WriteLiteral(">\r\n        <div");

WriteLiteral(" class=\"validation-summary-errors alert alert-danger\"");

WriteLiteral(" role=\"alert\"");

WriteLiteral(">No ");

            
            #line 119 "..\..\Areas\Mobile\Views\Class\_AvailableClassesList.cshtml"
                                                                                                                             Write(displayClassDescPlural.ToLower());

            
            #line default
            #line hidden
WriteLiteral(" have been found that match your selected options. Please revise your search by re" +
"turning to the previous steps.</div>\r\n        <p>\r\n            Alternatively, a m" +
"ember of our staff can contact you to assist in finding suitable ");

            
            #line 121 "..\..\Areas\Mobile\Views\Class\_AvailableClassesList.cshtml"
                                                                                                               Write(displayClassDescPlural.ToLower());

            
            #line default
            #line hidden
WriteLiteral(". \r\n        </p>\r\n    </div>\r\n");

WriteLiteral("    <button");

WriteLiteral(" type=\"button\"");

WriteLiteral(" id=\"ContactMeButton\"");

WriteLiteral(" class=\"btn btn-primary btn-lg btn-block\"");

WriteLiteral(">Contact Me</button>\r\n");

WriteLiteral("    <script");

WriteLiteral(" type=\"text/javascript\"");

WriteLiteral(">\r\n        var BookingLocationName = ");

            
            #line 128 "..\..\Areas\Mobile\Views\Class\_AvailableClassesList.cshtml"
                             Write(Html.Raw(JsonConvert.SerializeObject(Session["LocationName"])));

            
            #line default
            #line hidden
WriteLiteral(";\r\n        $(function(){\r\n            $(\'#ContactMeButton\').button().click(functio" +
"n () {\r\n                showModal(\'#ContactMeConfirm\');\r\n            });\r\n        });\r\n " +
"   </script>\r\n");

            
            #line 135 "..\..\Areas\Mobile\Views\Class\_AvailableClassesList.cshtml"
} else {
    var totalResults = GlobalConfig.MaxGroupAppsPerRequest;

            
            #line default
            #line hidden
WriteLiteral("    <div");

WriteLiteral(" id=\"ClassTimeOptionLegend\"");

WriteLiteral(" class=\"ClassTimeOptionLegend\"");

WriteLiteral(">\r\n        <div");

WriteLiteral(" id=\"ClassTimeOptionLegendAvailable\"");

WriteLiteral(" class=\"ClassTimeOptionLegendAvailable\"");

WriteLiteral(">\r\n            <div>\r\n                <div></div>\r\n                <div" +
">Available</div>\r\n            </div>\r\n        </div>\r\n        <div");

WriteLiteral(" id=\"ClassTimeOptionLegendAlreadyBooked\"");

WriteLiteral(" class=\"ClassTimeOptionLegendAlreadyBooked\"");

WriteLiteral(">\r\n            <div>\r\n                <div></div>\r\n                <div>My ");

            
            #line 150 "..\..\Areas\Mobile\Views\Class\_AvailableClassesList.cshtml"
                       Write(displayClassDescPlural);

            
            #line default
            #line hidden
WriteLiteral("</div>\r\n            </div>\r\n        </div>\r\n        <div");

WriteLiteral(" id=\"ClassTimeOptionLegendFull\"");

WriteLiteral(" class=\"ClassTimeOptionLegendFull\"");

WriteLiteral(">\r\n            <div>\r\n                <div></div>\r\n                <div>Ful" +
"l</div>\r\n            </div>\r\n        </div>\r\n    </div>\r\n");

WriteLiteral("    <div");

WriteLiteral(" class=\"AvailableClassesTableHeader\"");

WriteLiteral(">\r\n        <div");

WriteLiteral(" class=\"AvailableClassesTableHeader_Date\"");

WriteLiteral(">Date</div>\r\n        <div");

WriteLiteral(" class=\"AvailableClassesTableHeader_Time\"");

WriteLiteral(">Time</div>\r\n        <div");

WriteLiteral(" class=\"AvailableClassesTableHeader_Details\"");

WriteLiteral(">Details</div>\r\n");

            
            #line 169 "..\..\Areas\Mobile\Views\Class\_AvailableClassesList.cshtml"
                if (shouldShowNoOfBookings) {

            
            #line default
            #line hidden
WriteLiteral("            <div");

WriteLiteral(" class=\"AvailableClassesTableHeader_Bookings\"");

WriteLiteral(">Size</div>\r\n");

            
            #line 171 "..\..\Areas\Mobile\Views\Class\_AvailableClassesList.cshtml"
        }

            
            #line default
            #line hidden
WriteLiteral("    </div>\r\n");

            
            #line 173 "..\..\Areas\Mobile\Views\Class\_AvailableClassesList.cshtml"
      
                  var linkedAccounts = ((Config)Session["Config"]).LinkedAccounts;

            
            #line default
            #line hidden
            
            #line 175 "..\..\Areas\Mobile\Views\Class\_AvailableClassesList.cshtml"
             if (linkedAccounts.Count > 1) { 
                 int clientid = Convert.ToInt32(Session["ClientID"]);
                 var clientName = linkedAccounts.Single(la => la.ClientID == clientid).Name;
            }

            
            #line default
            #line hidden
WriteLiteral("    <div");

WriteAttribute("class", Tuple.Create(" class=\"", 5150), Tuple.Create("\"", 5220)
, Tuple.Create(Tuple.Create("", 5158), Tuple.Create("AvailableClassesScroll", 5158), true)
            
            #line 178 "..\..\Areas\Mobile\Views\Class\_AvailableClassesList.cshtml"
         , Tuple.Create(Tuple.Create(" ", 5180), Tuple.Create<System.Object, System.Int32>(!isMobile ? "EnableJScrollPane" : ""
            
            #line default
            #line hidden
, 5181), false)
);

WriteAttribute("style", Tuple.Create(" style=\"", 5221), Tuple.Create("\"", 5265)
            
            #line 178 "..\..\Areas\Mobile\Views\Class\_AvailableClassesList.cshtml"
                                            , Tuple.Create(Tuple.Create("", 5229), Tuple.Create<System.Object, System.Int32>(!isMobile ? "height: 310px;" : ""
            
            #line default
            #line hidden
, 5229), false)
);

WriteLiteral(">\r\n        <div");

WriteLiteral(" id=\"ClassTimeOptions\"");

WriteLiteral(" class=\"ClassTimeOptions AppointmentTimeOptions\"");

WriteLiteral(">\r\n            <div");

WriteLiteral(" id=\"AvailableClasses\"");

WriteLiteral(" class=\"AvailableClasses RadioTable\"");

WriteLiteral(">\r\n");

            
            #line 181 "..\..\Areas\Mobile\Views\Class\_AvailableClassesList.cshtml"
                for (int i = 0; i < totalResults && i < Model.Count; i++)
                {

                    var c = Model[i];

                    var classFull = c.MaxClassSize - c.NoOfBookings;
                    string divClass = "";

                    if (classFull <= 0 && c.MaxClassSize > 0)
                    {
                        divClass = "ClassTooFull";
                    }

                    if (c.IsGroupMember)
                    {
                        divClass = "ClassAlreadyMember";
                    }

                    var className = "class" + c.GroupAppID;


            
            #line default
            #line hidden
WriteLiteral("                    <label");

WriteAttribute("class", Tuple.Create(" class=\"", 6057), Tuple.Create("\"", 6099)
, Tuple.Create(Tuple.Create("", 6065), Tuple.Create("SelectedApp", 6065), true)
, Tuple.Create(Tuple.Create(" ", 6076), Tuple.Create("ThemeBorder", 6077), true)
            
            #line 206 "..\..\Areas\Mobile\Views\Class\_AvailableClassesList.cshtml"
          , Tuple.Create(Tuple.Create(" ", 6088), Tuple.Create<System.Object, System.Int32>(divClass
            
            #line default
            #line hidden
, 6089), false)
);

WriteAttribute("for", Tuple.Create(" for=\"", 6100), Tuple.Create("\"", 6111)
            
            #line 206 "..\..\Areas\Mobile\Views\Class\_AvailableClassesList.cshtml"
                                                     , Tuple.Create(Tuple.Create("", 6106), Tuple.Create<System.Object, System.Int32>(className
            
            #line default
            #line hidden
, 6106), false)
);

WriteLiteral(">\r\n                        <div");

WriteLiteral(" class=\"ClassCheckboxHolder FirstBox\"");

WriteLiteral(">\r\n");

            
            #line 208 "..\..\Areas\Mobile\Views\Class\_AvailableClassesList.cshtml"
                             if ((classFull > 0 || c.MaxClassSize == 0) && !c.IsGroupMember)
                            {

            
            #line default
            #line hidden
WriteLiteral("                                <input");

WriteLiteral(" type=\"checkbox\"");

WriteLiteral(" data-classid=\"");

            
            #line 210 "..\..\Areas\Mobile\Views\Class\_AvailableClassesList.cshtml"
                                                                       Write(c.GroupAppID);

            
            #line default
            #line hidden
WriteLiteral("\"");

WriteAttribute("id", Tuple.Create(" id=\"", 6396), Tuple.Create("\"", 6406)
            
            #line 210 "..\..\Areas\Mobile\Views\Class\_AvailableClassesList.cshtml"
                                                                                     , Tuple.Create(Tuple.Create("", 6401), Tuple.Create<System.Object, System.Int32>(className
            
            #line default
            #line hidden
, 6401), false)
);

WriteLiteral(" />\r\n");

            
            #line 211 "..\..\Areas\Mobile\Views\Class\_AvailableClassesList.cshtml"
                            }

            
            #line default
            #line hidden
WriteLiteral("                        </div>\r\n\r\n                        <div");

WriteLiteral(" class=\"AppTableDate\"");

WriteLiteral(">\r\n                            <span");

WriteLiteral(" class=\"AppTableDateDay\"");

WriteLiteral(">");

            
            #line 215 "..\..\Areas\Mobile\Views\Class\_AvailableClassesList.cshtml"
                                      Write(c.ClassTime.ToString("dddd"));

            
            #line default
            #line hidden
WriteLiteral("</span>\r\n                            <span");

WriteLiteral(" class=\"AppTableDateDate\"");

WriteLiteral(">");

            
            #line 216 "..\..\Areas\Mobile\Views\Class\_AvailableClassesList.cshtml"
                                                 Write(c.ClassTime.ToString("d MMM"));

            
            #line default
            #line hidden
WriteLiteral("</span>\r\n                        </div>\r\n\r\n                        <div");

WriteLiteral(" class=\"AppTableTime\"");

WriteLiteral(">\r\n                            <span");

WriteAttribute("class", Tuple.Create(" class=\"", 6848), Tuple.Create("\"", 6927)
, Tuple.Create(Tuple.Create("", 6856), Tuple.Create("AppTableTimeTime", 6856), true)
            
            #line 219 "..\..\Areas\Mobile\Views\Class\_AvailableClassesList.cshtml"
   , Tuple.Create(Tuple.Create("", 6872), Tuple.Create<System.Object, System.Int32>(showappduration ? "" : " OnlyChildAppointmentResult"
            
            #line default
            #line hidden
, 6872), false)
);

WriteLiteral(">");

            
            #line 219 "..\..\Areas\Mobile\Views\Class\_AvailableClassesList.cshtml"
                                                                                                                                         Write(c.ClassTime.ToString("h:mm tt"));

            
            #line default
            #line hidden
WriteLiteral("</span>\r\n");

            
            #line 220 "..\..\Areas\Mobile\Views\Class\_AvailableClassesList.cshtml"
                             if (showappduration) { 

            
            #line default
            #line hidden
WriteLiteral("                                <span");

WriteLiteral(" class=\"AppTableTimeDuration\"");

WriteLiteral(">");

            
            #line 221 "..\..\Areas\Mobile\Views\Class\_AvailableClassesList.cshtml"
                                                                        Write("(" + c.Duration + " min)");

            
            #line default
            #line hidden
WriteLiteral("</span>\r\n");

            
            #line 222 "..\..\Areas\Mobile\Views\Class\_AvailableClassesList.cshtml"
                            }

            
            #line default
            #line hidden
WriteLiteral("                        </div>\r\n\r\n                        <div");

WriteLiteral(" class=\"AppTablePractitionerLocation\"");

WriteLiteral(">\r\n                            <span");

WriteLiteral(" class=\"AppTableClassDescription\"");

WriteLiteral(">");

            
            #line 225 "..\..\Areas\Mobile\Views\Class\_AvailableClassesList.cshtml"
                                                   Write(c.ClassDescription);

            
            #line default
            #line hidden
WriteLiteral("</span>\r\n                            <span");

WriteLiteral(" class=\"AppTablePractitioner\"");

WriteLiteral(">");

            
            #line 226 "..\..\Areas\Mobile\Views\Class\_AvailableClassesList.cshtml"
                                                Write(c.Practitioner);

            
            #line default
            #line hidden
WriteLiteral("</span>\r\n                        </div>\r\n\r\n                        <div");

WriteLiteral(" class=\"ClassSize LastBox\"");

WriteLiteral(">\r\n");

            
            #line 229 "..\..\Areas\Mobile\Views\Class\_AvailableClassesList.cshtml"
                             if (shouldShowNoOfBookings && c.MaxClassSize > 0)
                            {

            
            #line default
            #line hidden
            
            #line 231 "..\..\Areas\Mobile\Views\Class\_AvailableClassesList.cshtml"
                           Write(Html.Raw(c.NoOfBookings + "/" + c.MaxClassSize));

            
            #line default
            #line hidden
            
            #line 231 "..\..\Areas\Mobile\Views\Class\_AvailableClassesList.cshtml"
                                                                                 
                            }
                            else if (shouldShowNoOfBookings && c.MaxClassSize == 0)
                            {

            
            #line default
            #line hidden
            
            #line 234 "..\..\Areas\Mobile\Views\Class\_AvailableClassesList.cshtml"
                           Write(Html.Raw(c.NoOfBookings.ToString()));

            
            #line default
            #line hidden
            
            #line 234 "..\..\Areas\Mobile\Views\Class\_AvailableClassesList.cshtml"
                                                                  
                            }

            
            #line default
            #line hidden
WriteLiteral("                        </div>\r\n                    </label>\r\n");

            
            #line 237 "..\..\Areas\Mobile\Views\Class\_AvailableClassesList.cshtml"
                }

            
            #line default
            #line hidden
WriteLiteral("            </div>\r\n\r\n            <div");

WriteLiteral(" id=\"ClassResultsCount\"");

WriteLiteral(" class=\"ClassResultsCount\"");

WriteLiteral("><span");

WriteLiteral(" id=\"ClassResultsCountValue\"");

WriteLiteral(">");

            
            #line 240 "..\..\Areas\Mobile\Views\Class\_AvailableClassesList.cshtml"
                                                                                  Write(Model.Take(totalResults).Count());

            
            #line default
            #line hidden
WriteLiteral("</span> result");

            
            #line 240 "..\..\Areas\Mobile\Views\Class\_AvailableClassesList.cshtml"
                                                                                                                                         Write((Model.Take(totalResults).Count() > 1 ? "s" : ""));

            
            #line default
            #line hidden
WriteLiteral(" found</div>\r\n            <div");

WriteLiteral(" id=\"ClassSelectionSummary\"");

WriteLiteral(" class=\"ClassSelectionSummary\"");

WriteLiteral("><span");

WriteLiteral(" id=\"ClassSelectionSummaryValue\"");

WriteLiteral(">None</span> selected</div>\r\n        </div>\r\n    </div>\r\n");

WriteLiteral("    <script>\r\n        $(function () {\r\n            alignByBiggestRow($(\'#Content1 " +
".SelectedApp\').find(\'.AppTablePractitionerLocation\').add($(\'.AvailableClassesTableHe" +
"ader_Details\')));\r\n\r\n            setTimeout(function () {\r\n                var hei" +
"ghtCutoff = 280;\r\n");

            
            #line 250 "..\..\Areas\Mobile\Views\Class\_AvailableClassesList.cshtml"
                if (isMobile)
                {

            
            #line default
            #line hidden
WriteLiteral("                    ");

WriteLiteral("heightCutoff = $(window).outerHeight(true) - 300;\r\n");

            
            #line 253 "..\..\Areas\Mobile\Views\Class\_AvailableClassesList.cshtml"
                }

            
            #line default
            #line hidden
WriteLiteral("                var top = $(\'#AvailableClasses\').outerHeight(true);\r\n\r\n      " +
"          if (top > heightCutoff) {\r\n                    $(\'.AvailableClassesScr" +
"oll\').after($(\'#ClassResultsCount\').addClass(\'classSummaryPastHeightCuttoff\')).after" +
"($(\'#ClassSelectionSummary\').addClass(\'classSummaryPastHeightCuttoff\'));\r\n         " +
"       }\r\n            }, 500);\r\n        });\r\n    </script>\r\n");

            
            #line 263 "..\..\Areas\Mobile\Views\Class\_AvailableClassesList.cshtml"
}

            
            #line default
            #line hidden
WriteLiteral("\r\n");

        }
    }
}
#pragma warning restore 1591
