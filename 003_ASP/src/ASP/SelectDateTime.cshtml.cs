#pragma warning disable 1591

namespace ASP
{
    #line 1 "..\..\Areas\Mobile\Views\Appointment\SelectDateTime.cshtml"
    using System;
    
    #line default
    #line hidden
    using System.Collections.Generic;
    using System.Linq;
    using System.Web;
    
    #line 3 "..\..\Areas\Mobile\Views\Appointment\SelectDateTime.cshtml"
    using System.Web.Mvc;
    using System.Web.Mvc.Html;
    
    #line default
    #line hidden
    
    #line 4 "..\..\Areas\Mobile\Views\Appointment\SelectDateTime.cshtml"
    using System.Web.Optimization;
    
    #line default
    #line hidden
    using System.Threading;
    using System.Web.WebPages;
    
    #line 1 "..\..\Areas\Mobile\Views\Appointment\SelectDateTime.cshtml"
    using System.Globalization;
    
    #line default
    #line hidden
    
    #line 2 "..\..\Areas\Mobile\Views\Appointment\SelectDateTime.cshtml"
    using BookingGateway.Utilities;
    
    #line default
    #line hidden
    
    #line 3 "..\..\Areas\Mobile\Views\Appointment\SelectDateTime.cshtml"
    using BookingGateway.Models;
    
    #line default
    #line hidden
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "2.0.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Areas/Mobile/Views/Appointment/SelectDateTime.cshtml")]
    public class _Page_Areas_Mobile_Views_Appointment_SelectDateTime_cshtml : System.Web.Mvc.WebViewPage<BookingGateway.Models.SelectDateTime>
    {
        public _Page_Areas_Mobile_Views_Appointment_SelectDateTime_cshtml()
        {
        }
protected global_asax ApplicationInstance
{
  get
  {
    return (global_asax) this.Context.ApplicationInstance;
  }
}
        public override void Execute()
        {
            
            #line 5 "..\..\Areas\Mobile\Views\Appointment\SelectDateTime.cshtml"
  
    bool IsMobile = new ClinicUtility().IsMobile(Request, Session);
    TextInfo ProperCaseing = Thread.CurrentThread.CurrentCulture.TextInfo;
    string clientDesc = ProperCaseing.ToTitleCase(GlobalConfig.DisplayClientDesc);
    string clinicName = GlobalConfig.DisplayClinicName;
    int clientID = Convert.ToInt32(Session["ClientID"]);
    string ClientName = ((Config)Session["Config"]).LinkedAccounts.Single(la => la.ClientID == clientID).Name;
    int AccountCount = ((Config)Session["Config"]).LinkedAccounts.Count;

            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n");

            
            #line 23 "..\..\Areas\Mobile\Views\Appointment\SelectDateTime.cshtml"
Write(Scripts.Render("~/Scripts/SelectDateTime"));

            
            #line default
            #line hidden
WriteLiteral("\r\n<script");

WriteLiteral(" type=\"text/javascript\"");

WriteLiteral(">\r\n    SelectDateTime_Model_MonthsInAdvance = \'");

            
            #line 25 "..\..\Areas\Mobile\Views\Appointment\SelectDateTime.cshtml"
                                  Write(Model.MonthsInAdvance);

            
            #line default
            #line hidden
WriteLiteral("\';\r\n\r\n    SelectDateTime_URL_Appointment_SelectDateTime = \'");

            
            #line 27 "..\..\Areas\Mobile\Views\Appointment\SelectDateTime.cshtml"
                                                Write(Url.Action("SelectDateTime", "Appointment", new { area = "Mobile" }));

            
            #line default
            #line hidden
WriteLiteral("\';\r\n    SelectDateTime_URL_Appointment_GetMoreTimes = \'");

            
            #line 28 "..\..\Areas\Mobile\Views\Appointment\SelectDateTime.cshtml"
                                               Write(Url.Action("GetMoreTimes", "Appointment", new { area = "Mobile" }));

            
            #line default
            #line hidden
WriteLiteral("\';\r\n\r\n    SelectDateTime_Model_MonthsInAdvance = \'");

            
            #line 30 "..\..\Areas\Mobile\Views\Appointment\SelectDateTime.cshtml"
                                      Write(Model.MonthsInAdvance);

            
            #line default
            #line hidden
WriteLiteral("\';\r\n    SelectDateTime_Model_IsMobile = ");

            
            #line 31 "..\..\Areas\Mobile\Views\Appointment\SelectDateTime.cshtml"
                                   Write(new ClinicUtility().IsMobile(Request, Session) ? "true" : "false");

            
            #line default
            #line hidden
WriteLiteral(";\r\n    SelectDateTime_Model_DaysBeforeAppointment = ");

            
            #line 32 "..\..\Areas\Mobile\Views\Appointment\SelectDateTime.cshtml"
                                            Write(GlobalConfig.DaysBeforeAppointment);

            
            #line default
            #line hidden
WriteLiteral(";\r\n    SelectDateTime_Model_InvalidDays = [\r\n");

            
            #line 34 "..\..\Areas\Mobile\Views\Appointment\SelectDateTime.cshtml"
    
            
            #line default
            #line hidden
            
            #line 34 "..\..\Areas\Mobile\Views\Appointment\SelectDateTime.cshtml"
     for (int i = 0; i < 7; i++)
    {
        bool ClinicAvailable = (Model.ClinicAvailableDays == null || Model.ClinicAvailableDays[i]);
        if (!ClinicAvailable)
        {
            
            
            #line default
            #line hidden
            
            #line 38 "..\..\Areas\Mobile\Views\Appointment\SelectDateTime.cshtml"
       Write(Html.Raw("'w" + i + "',"));

            
            #line default
            #line hidden
            
            #line 38 "..\..\Areas\Mobile\Views\Appointment\SelectDateTime.cshtml"
                                     
        }
    }

            
            #line default
            #line hidden
WriteLiteral("    ];\r\n\r\n    SelectDateTime_URL_Appointment_SelectDateTimeExpandedResults = \'");

            
            #line 42 "..\..\Areas\Mobile\Views\Appointment\SelectDateTime.cshtml"
                                                                 Write(Url.Action("SelectDateTimeExpandedSearchResultsResults", "Appointment"));

            
            #line default
            #line hidden
WriteLiteral("\';\r\n\r\n    $(function () {\r\n        SelectDateTime_init();\r\n    })\r\n</script" +
">\r\n\r\n<p");

WriteLiteral(" class=\"NextAvailAppSummary NextToNewSearch\"");

WriteLiteral(">\r\n    <b");

WriteLiteral(" class=\"NextAvailSummaryPracChoice\"");

WriteLiteral("></b> at <b");

WriteLiteral(" class=\"NextAvailSummaryLocChoice\"");

WriteLiteral("></b> for <span");

WriteLiteral(" class=\"VowelReplace\"");

WriteLiteral(">a</span> <b");

WriteLiteral(" class=\"NextAvailSummaryAppTypeChoice\"");

WriteLiteral("></b>\r\n</p>\r\n\r\n<p");

WriteLiteral(" class=\"NewSearchTutorial alert InformationMobile\"");

WriteLiteral(">\r\n    Select a preferred date and time period for your appointment.\r\n</p>\r\n\r\n<div");

WriteLiteral(" id=\"SwapApptTabs\"");

WriteLiteral(" class=\"ThemeText\"");

WriteLiteral(">\r\n    <div");

WriteLiteral(" id=\"DefaultTabBtn\"");

WriteLiteral(">\r\n        <span");

WriteLiteral(" class=\"AptTabIcon mbsc-ic mbsc-ic-fa-star\"");

WriteLiteral("></span>\r\n        <span");

WriteLiteral(" class=\"AptTabText\"");

WriteLiteral(">Next Available Times</span>\r\n    </div>\r\n    <div");

WriteLiteral(" id=\"SearchTabBtn\"");

WriteLiteral(">\r\n        <span");

WriteLiteral(" class=\"AptTabIcon mbsc-ic mbsc-ic-fa-search\"");

WriteLiteral("></span>\r\n        <span");

WriteLiteral(" class=\"AptTabText\"");

WriteLiteral(">Appointment Search</span>\r\n    </div>\r\n    <div");

WriteLiteral(" id=\"HighlightedAppTabSlider\"");

WriteLiteral(" class=\"Theme\"");

WriteLiteral("></div>\r\n</div>\r\n\r\n<div");

WriteLiteral(" id=\"TabContentHolder\"");

WriteLiteral(">\r\n    <div");

WriteLiteral(" id=\"DefaultApptTab\"");

WriteLiteral(">\r\n");

            
            #line 78 "..\..\Areas\Mobile\Views\Appointment\SelectDateTime.cshtml"
        
            
            #line default
            #line hidden
            
            #line 78 "..\..\Areas\Mobile\Views\Appointment\SelectDateTime.cshtml"
         using (Html.BeginForm("SelectDateTime", "Appointment", new { area = "Mobile" }, FormMethod.Post, new { @class = "SelectDateTimeForm" }))
        {

            
            #line default
            #line hidden
WriteLiteral("            <fieldset>\r\n                <div");

WriteLiteral(" class=\"SelectDateTime\"");

WriteLiteral(">\r\n                    <input");

WriteLiteral(" type=\"hidden\"");

WriteLiteral(" id=\"ReloadNextAvailableData\"");

WriteLiteral(" class=\"ReloadNextAvailableData\"");

WriteLiteral(" />\r\n\r\n                    <div");

WriteLiteral(" class=\"DefaultAppSearchAgainHolder\"");

WriteLiteral(">\r\n                        <div");

WriteLiteral(" id=\"SearchAgainTimeHolder\"");

WriteLiteral(" class=\"SearchAgainTimeHolder\"");

WriteLiteral(">\r\n                            <span");

WriteLiteral(" class=\"SpecificChevron glyphicon glyphicon-chevron-down ThemeText\"");

WriteLiteral("></span>\r\n");

WriteLiteral("                            ");

            
            #line 84 "..\..\Areas\Mobile\Views\Appointment\SelectDateTime.cshtml"
                       Write(Html.TextBoxFor(m => m.SpecificDate));

            
            #line default
            #line hidden
WriteLiteral("\r\n                        </div>\r\n\r\n                        <div");

WriteLiteral(" class=\"DefaultAppSearchTimeRangeHolder\"");

WriteLiteral(">\r\n                            <input");

WriteLiteral(" type=\"checkbox\"");

WriteLiteral(" class=\"DefaultAppSearchRangeOption\"");

WriteLiteral(" id=\"DefaultAppSearchRangeMorning\"");

WriteLiteral(" name=\"DefaultAppSearchRange\"");

WriteLiteral(" value=\"morning\"");

WriteLiteral(" hidden />\r\n                            <label");

WriteLiteral(" class=\"DefaultAppSearchTimeRangeItem ThemeButton\"");

WriteLiteral(" for=\"DefaultAppSearchRangeMorning\"");

WriteLiteral(">\r\n                                <span");

WriteLiteral(" class=\"DefaultAppSearchTimeRangeItemIcon mbsc-ic mbsc-ic-meteo-sunrise\"");

WriteLiteral("></span>\r\n                                <span");

WriteLiteral(" class=\"DefaultAppSearchTimeRangeItemText\"");

WriteLiteral(">Morning</span>\r\n                            </label>\r\n\r\n                            <input");

WriteLiteral(" type=\"checkbox\"");

WriteLiteral(" class=\"DefaultAppSearchRangeOption\"");

WriteLiteral(" id=\"DefaultAppSearchRangeAfternoon\"");

WriteLiteral(" name=\"DefaultAppSearchRange\"");

WriteLiteral(" value=\"afternoon\"");

WriteLiteral(" hidden />\r\n                            <label");

WriteLiteral(" class=\"DefaultAppSearchTimeRangeItem ThemeButton\"");

WriteLiteral(" for=\"DefaultAppSearchRangeAfternoon\"");

WriteLiteral(">\r\n                                <span");

WriteLiteral(" class=\"DefaultAppSearchTimeRangeItemIcon mbsc-ic mbsc-ic-meteo-sun\"");

WriteLiteral("></span>\r\n                                <span");

WriteLiteral(" class=\"DefaultAppSearchTimeRangeItemText\"");

WriteLiteral(">Afternoon</span>\r\n                            </label>\r\n\r\n                            <input");

WriteLiteral(" type=\"checkbox\"");

WriteLiteral(" class=\"DefaultAppSearchRangeOption\"");

WriteLiteral(" id=\"DefaultAppSearchRangeNight\"");

WriteLiteral(" name=\"DefaultAppSearchRange\"");

WriteLiteral(" value=\"night\"");

WriteLiteral(" hidden />\r\n                            <label");

WriteLiteral(" class=\"DefaultAppSearchTimeRangeItem ThemeButton\"");

WriteLiteral(" for=\"DefaultAppSearchRangeNight\"");

WriteLiteral(">\r\n                                <span");

WriteLiteral(" class=\"DefaultAppSearchTimeRangeItemIcon mbsc-ic mbsc-ic-meteo-weather2\"");

WriteLiteral("></span>\r\n                                <span");

WriteLiteral(" class=\"DefaultAppSearchTimeRangeItemText\"");

WriteLiteral(">Evening</span>\r\n                            </label>\r\n                        </div>\r\n     " +
"               </div>\r\n\r\n                    <div");

WriteLiteral(" id=\"AccordionSetSelectDateTime\"");

WriteLiteral(" class=\"AccordionSetSelectDateTime\"");

WriteLiteral(">\r\n                        <div");

WriteLiteral(" id=\"DefaultAppointmentTimes\"");

WriteLiteral(" class=\"DefaultAppointmentTimes\"");

WriteLiteral(">\r\n                            <div");

WriteLiteral(" class=\"AjaxLoadingHolder\"");

WriteLiteral(">\r\n                                <label");

WriteLiteral(" class=\"AjaxLoading\"");

WriteLiteral("></label>\r\n                            </div>\r\n                        </div>\r\n     " +
"                   <div");

WriteLiteral(" class=\"StepContainer\"");

WriteLiteral(" id=\"DateAndDay\"");

WriteLiteral(">\r\n                            <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n");

WriteLiteral("                                ");

            
            #line 148 "..\..\Areas\Mobile\Views\Appointment\SelectDateTime.cshtml"
                           Write(Html.HiddenFor(m => m.MinTime));

            
            #line default
            #line hidden
WriteLiteral("\r\n");

WriteLiteral("                                ");

            
            #line 149 "..\..\Areas\Mobile\Views\Appointment\SelectDateTime.cshtml"
                           Write(Html.HiddenFor(m => m.MaxTime));

            
            #line default
            #line hidden
WriteLiteral("\r\n");

WriteLiteral("                                ");

            
            #line 150 "..\..\Areas\Mobile\Views\Appointment\SelectDateTime.cshtml"
                           Write(Html.HiddenFor(m => m.PractitionerIDs));

            
            #line default
            #line hidden
WriteLiteral("\r\n");

WriteLiteral("                                ");

            
            #line 151 "..\..\Areas\Mobile\Views\Appointment\SelectDateTime.cshtml"
                           Write(Html.HiddenFor(m => m.AppTypeID));

            
            #line default
            #line hidden
WriteLiteral("\r\n");

WriteLiteral("                                ");

            
            #line 152 "..\..\Areas\Mobile\Views\Appointment\SelectDateTime.cshtml"
                           Write(Html.HiddenFor(m => m.EndDateOffset));

            
            #line default
            #line hidden
WriteLiteral("\r\n");

WriteLiteral("                                ");

            
            #line 153 "..\..\Areas\Mobile\Views\Appointment\SelectDateTime.cshtml"
                           Write(Html.HiddenFor(m => m.EndDate));

            
            #line default
            #line hidden
WriteLiteral("\r\n");

WriteLiteral("                                ");

            
            #line 154 "..\..\Areas\Mobile\Views\Appointment\SelectDateTime.cshtml"
                           Write(Html.HiddenFor(m => m.EndTime, new { @Value = @Model.MaxTime }));

            
            #line default
            #line hidden
WriteLiteral("\r\n");

WriteLiteral("                                ");

            
            #line 155 "..\..\Areas\Mobile\Views\Appointment\SelectDateTime.cshtml"
                           Write(Html.HiddenFor(m => m.StartDate));

            
            #line default
            #line hidden
WriteLiteral("\r\n");

WriteLiteral("                                ");

            
            #line 156 "..\..\Areas\Mobile\Views\Appointment\SelectDateTime.cshtml"
                           Write(Html.HiddenFor(m => m.StartTime, new { @Value = @Model.MinTime }));

            
            #line default
            #line hidden
WriteLiteral("\r\n");

WriteLiteral("                                ");

            
            #line 157 "..\..\Areas\Mobile\Views\Appointment\SelectDateTime.cshtml"
                           Write(Html.HiddenFor(m => m.MonthsInAdvance));

            
            #line default
            #line hidden
WriteLiteral("\r\n");

WriteLiteral("                                ");

            
            #line 158 "..\..\Areas\Mobile\Views\Appointment\SelectDateTime.cshtml"
                           Write(Html.HiddenFor(m => m.ClinicAvailableDays[0]));

            
            #line default
            #line hidden
WriteLiteral("\r\n");

WriteLiteral("                                ");

            
            #line 159 "..\..\Areas\Mobile\Views\Appointment\SelectDateTime.cshtml"
                           Write(Html.HiddenFor(m => m.ClinicAvailableDays[1]));

            
            #line default
            #line hidden
WriteLiteral("\r\n");

WriteLiteral("                                ");

            
            #line 160 "..\..\Areas\Mobile\Views\Appointment\SelectDateTime.cshtml"
                           Write(Html.HiddenFor(m => m.ClinicAvailableDays[2]));

            
            #line default
            #line hidden
WriteLiteral("\r\n");

WriteLiteral("                                ");

            
            #line 161 "..\..\Areas\Mobile\Views\Appointment\SelectDateTime.cshtml"
                           Write(Html.HiddenFor(m => m.ClinicAvailableDays[3]));

            
            #line default
            #line hidden
WriteLiteral("\r\n");

WriteLiteral("                                ");

            
            #line 162 "..\..\Areas\Mobile\Views\Appointment\SelectDateTime.cshtml"
                           Write(Html.HiddenFor(m => m.ClinicAvailableDays[4]));

            
            #line default
            #line hidden
WriteLiteral("\r\n");

WriteLiteral("                                ");

            
            #line 163 "..\..\Areas\Mobile\Views\Appointment\SelectDateTime.cshtml"
                           Write(Html.HiddenFor(m => m.ClinicAvailableDays[5]));

            
            #line default
            #line hidden
WriteLiteral("\r\n");

WriteLiteral("                                ");

            
            #line 164 "..\..\Areas\Mobile\Views\Appointment\SelectDateTime.cshtml"
                           Write(Html.HiddenFor(m => m.ClinicAvailableDays[6]));

            
            #line default
            #line hidden
WriteLiteral("\r\n");

WriteLiteral("                                ");

            
            #line 165 "..\..\Areas\Mobile\Views\Appointment\SelectDateTime.cshtml"
                           Write(Html.HiddenFor(m => m.SkippingSpecificStep));

            
            #line default
            #line hidden
WriteLiteral("\r\n                            </div>\r\n                        </div>\r\n               " +
"     </div>\r\n                </div>\r\n            </fieldset>\r\n");

WriteLiteral("            <div");

WriteLiteral(" id=\"SearchAgainButtonHolder\"");

WriteLiteral(" class=\"SearchAgainButtonHolder\"");

WriteLiteral(">\r\n                <button");

WriteLiteral(" id=\"SearchAgainButton\"");

WriteLiteral(" class=\"SearchAgainButton Theme\"");

WriteLiteral(" type=\"button\"");

WriteLiteral(">\r\n                    <span");

WriteLiteral(" id=\"SearchAgainButtonIcon\"");

WriteLiteral(" class=\"SearchAgainButtonIcon mbsc-ic mbsc-ic-fa-refresh\"");

WriteLiteral("></span>\r\n                    <span");

WriteLiteral(" id=\"SearchAgainButtonText\"");

WriteLiteral(" class=\"SearchAgainButtonText\"");

WriteLiteral(">More Times</span>\r\n                </button>\r\n            </div>\r\n");

WriteLiteral("            <p");

WriteLiteral(" class=\"AppSearchHint\"");

WriteLiteral(">Times not suitable? Try <a");

WriteLiteral(" class=\"AppointmentSearchLink\"");

WriteLiteral(" href=\"#\"");

WriteLiteral(">Appointment Search</a>.</p>\r\n");

            
            #line 174 "..\..\Areas\Mobile\Views\Appointment\SelectDateTime.cshtml"
        }

            
            #line default
            #line hidden
WriteLiteral("    </div>\r\n    <div");

WriteLiteral(" id=\"SearchApptTab\"");

WriteLiteral(">\r\n");

            
            #line 176 "..\..\Areas\Mobile\Views\Appointment\SelectDateTime.cshtml"
        
            
            #line default
            #line hidden
            
            #line 176 "..\..\Areas\Mobile\Views\Appointment\SelectDateTime.cshtml"
         using (Html.BeginForm("SelectDateTimeExpandedSearch", "Appointment", new { area = "Mobile" }, FormMethod.Post, new { @class = "SelectDateTimeExpandedSearchForm" }))
        {

            
            #line default
            #line hidden
WriteLiteral("            <fieldset>\r\n                <p");

WriteLiteral(" class=\"DateSearchTutorial TutorialText\"");

WriteLiteral(">Search between these dates</p>\r\n                <div");

WriteLiteral(" class=\"SearchDate\"");

WriteLiteral(">\r\n                    <span");

WriteLiteral(" class=\"SearchDateIcon mbsc-ic mbsc-ic-fa-calendar ThemeText\"");

WriteLiteral("></span>\r\n                    <div");

WriteLiteral(" class=\"DateFrom\"");

WriteLiteral(">\r\n                        <span");

WriteLiteral(" class=\"SpecificChevron glyphicon glyphicon-chevron-down ThemeText\"");

WriteLiteral("></span>\r\n");

WriteLiteral("                        ");

            
            #line 182 "..\..\Areas\Mobile\Views\Appointment\SelectDateTime.cshtml"
                   Write(Html.TextBoxFor(m => m.StartDate, new { @class = "form-control", style = "margin-right: 1.5%;", @readonly = "readonly" }));

            
            #line default
            #line hidden
WriteLiteral("\r\n                    </div>\r\n                    \r\n                    <span");

WriteLiteral(" class=\"TutorialText FromToLabel\"");

WriteLiteral(">To</span>\r\n\r\n                    <div");

WriteLiteral(" class=\"DateTo\"");

WriteLiteral(">\r\n                        <span");

WriteLiteral(" class=\"SpecificChevron glyphicon glyphicon-chevron-down ThemeText\"");

WriteLiteral("></span>\r\n");

WriteLiteral("                        ");

            
            #line 188 "..\..\Areas\Mobile\Views\Appointment\SelectDateTime.cshtml"
                   Write(Html.TextBoxFor(m => m.EndDate, new { @class = "form-control", @readonly = "readonly" }));

            
            #line default
            #line hidden
WriteLiteral("\r\n                    </div>\r\n");

WriteLiteral("                    ");

            
            #line 190 "..\..\Areas\Mobile\Views\Appointment\SelectDateTime.cshtml"
               Write(Html.HiddenFor(m => m.EndDateOffset));

            
            #line default
            #line hidden
WriteLiteral("\r\n                </div>\r\n\r\n                <p");

WriteLiteral(" class=\"DayCheckboxTutorial TutorialText\"");

WriteLiteral(">on the following days</p>\r\n                <div");

WriteLiteral(" class=\"DayCheckboxListHolder\"");

WriteLiteral(">\r\n                    <div");

WriteLiteral(" class=\"DayCheckboxList\"");

WriteLiteral(">\r\n");

            
            #line 197 "..\..\Areas\Mobile\Views\Appointment\SelectDateTime.cshtml"
                        
            
            #line default
            #line hidden
            
            #line 197 "..\..\Areas\Mobile\Views\Appointment\SelectDateTime.cshtml"
                         for (int i = 0; i < 7; i++)
                        {
                            bool ClinicAvailable = (Model.ClinicAvailableDays == null || Model.ClinicAvailableDays[i]);
                            int DayShortLength = 1;
                            string InputID = "Days_" + i;
                            string DayName = DateTimeFormatInfo.InvariantInfo.DayNames[i] ?? "";
                            string DayNameLower = DayName.ToLower();
                            string DayNameForTitle = DayName;
                            if (!ClinicAvailable)
                            {
                                DayNameForTitle = DayNameForTitle + " (unavailable)";
                            }
                            if (DayNameLower.StartsWith("thu") || DayNameLower.StartsWith("sun"))
                            {
                                DayShortLength = 2;
                            }

            
            #line default
            #line hidden
WriteLiteral("                            <input\r\n                                type=\"che" +
"ckbox\"\r\n                                name=\"");

            
            #line 217 "..\..\Areas\Mobile\Views\Appointment\SelectDateTime.cshtml"
                                 Write(InputID);

            
            #line default
            #line hidden
WriteLiteral("\"\r\n                                id=\"");

            
            #line 218 "..\..\Areas\Mobile\Views\Appointment\SelectDateTime.cshtml"
                               Write(InputID);

            
            #line default
            #line hidden
WriteLiteral("\"\r\n                                class=\"DayCheckbox\"\r\n");

WriteLiteral("                                ");

            
            #line 220 "..\..\Areas\Mobile\Views\Appointment\SelectDateTime.cshtml"
                           Write(ClinicAvailable ? "" : "disabled=disabled ");

            
            #line default
            #line hidden
WriteLiteral("\r\n                            />\r\n");

WriteLiteral("                            <label");

WriteLiteral(" class=\"DayCheckboxLabel ThemeButton\"");

WriteAttribute("for", Tuple.Create(" for=\"", 10634), Tuple.Create("\"", 10645)
                                                                    
            
            #line 222 "..\..\Areas\Mobile\Views\Appointment\SelectDateTime.cshtml"
, Tuple.Create(Tuple.Create("", 10640), Tuple.Create<System.Object, System.Int32>(InputID
            
            #line default
            #line hidden
, 10640), false)
);

WriteAttribute("title", Tuple.Create(" title=\"", 10646), Tuple.Create("\"", 10662)
                                  
            
            #line 222 "..\..\Areas\Mobile\Views\Appointment\SelectDateTime.cshtml"
     , Tuple.Create(Tuple.Create("", 10654), Tuple.Create<System.Object, System.Int32>(DayNameForTitle
            
            #line default
            #line hidden
, 10654), false)
);

WriteLiteral(">\r\n                                <span");

WriteLiteral(" class=\"DayCheckboxLabelText\"");

WriteLiteral(">");

            
            #line 223 "..\..\Areas\Mobile\Views\Appointment\SelectDateTime.cshtml"
                                                                Write((DateTimeFormatInfo.InvariantInfo.DayNames[i] ?? "").Substring(0, DayShortLength));

            
            #line default
            #line hidden
WriteLiteral("</span>\r\n                                <span");

WriteLiteral(" class=\"DayCheckboxLabelDisabled \"");

WriteLiteral("></span>\r\n                            </label>\r\n");

            
            #line 225 "..\..\Areas\Mobile\Views\Appointment\SelectDateTime.cshtml"
                        }

            
            #line default
            #line hidden
WriteLiteral("                    </div>\r\n                </div>\r\n\r\n                <p");

WriteLiteral(" class=\"DayCheckboxTutorial TutorialText\"");

WriteLiteral(">for appointments between these times</p>\r\n                <div");

WriteLiteral(" class=\"SearchTime\"");

WriteLiteral(">\r\n                    <span");

WriteLiteral(" class=\"SearchTimeIcon mbsc-ic mbsc-ic-clock ThemeText\"");

WriteLiteral("></span>\r\n                    <div");

WriteLiteral(" class=\"TimeFrom\"");

WriteLiteral(">\r\n                        <span");

WriteLiteral(" class=\"SpecificChevron glyphicon glyphicon-chevron-down ThemeText\"");

WriteLiteral("></span>\r\n");

WriteLiteral("                        ");

            
            #line 232 "..\..\Areas\Mobile\Views\Appointment\SelectDateTime.cshtml"
                   Write(Html.DropDownListFor(m => m.StartTime, (List<SelectListItem>)ViewBag.FromTime, new { @class = "form-control", name = "off" }));

            
            #line default
            #line hidden
WriteLiteral("\r\n                    </div>\r\n                    \r\n                    <span");

WriteLiteral(" class=\"TutorialText FromToLabel\"");

WriteLiteral(">To</span>\r\n                    \r\n                    <div");

WriteLiteral(" class=\"TimeTo\"");

WriteLiteral(">\r\n                        <span");

WriteLiteral(" class=\"SpecificChevron glyphicon glyphicon-chevron-down ThemeText\"");

WriteLiteral("></span>\r\n");

WriteLiteral("                        ");

            
            #line 237 "..\..\Areas\Mobile\Views\Appointment\SelectDateTime.cshtml"
                   Write(Html.DropDownListFor(m => m.EndTime, (List<SelectListItem>)ViewBag.ToTime, new { @class = "form-control", name = "off" }));

            
            #line default
            #line hidden
WriteLiteral("\r\n                    </div>\r\n\r\n");

WriteLiteral("                    ");

            
            #line 240 "..\..\Areas\Mobile\Views\Appointment\SelectDateTime.cshtml"
               Write(Html.HiddenFor(m => m.MinTime));

            
            #line default
            #line hidden
WriteLiteral("\r\n");

WriteLiteral("                    ");

            
            #line 241 "..\..\Areas\Mobile\Views\Appointment\SelectDateTime.cshtml"
               Write(Html.HiddenFor(m => m.MaxTime));

            
            #line default
            #line hidden
WriteLiteral("\r\n");

WriteLiteral("                    ");

            
            #line 242 "..\..\Areas\Mobile\Views\Appointment\SelectDateTime.cshtml"
               Write(Html.HiddenFor(m => m.PractitionerIDs));

            
            #line default
            #line hidden
WriteLiteral("\r\n");

WriteLiteral("                    ");

            
            #line 243 "..\..\Areas\Mobile\Views\Appointment\SelectDateTime.cshtml"
               Write(Html.HiddenFor(m => m.AppTypeID));

            
            #line default
            #line hidden
WriteLiteral("\r\n                </div>\r\n            </fieldset>\r\n");

            
            #line 245 "..\..\Areas\Mobile\Views\Appointment\SelectDateTime.cshtml"
        }

            
            #line default
            #line hidden
WriteLiteral("    </div>\r\n</div>");

        }
    }
}
#pragma warning restore 1591
