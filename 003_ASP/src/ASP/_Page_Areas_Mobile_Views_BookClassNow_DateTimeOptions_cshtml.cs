namespace ASP {
    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.WebPages;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    
    #line 4 "..\..\Areas\Mobile\Views\BookClassNow\DateTimeOptions.cshtml"
    using System.Globalization;
    
    #line default
    #line hidden
    using System.Threading;
    
    #line 8 "..\..\Areas\Mobile\Views\BookClassNow\DateTimeOptions.cshtml"
    using BookingGateway.Controllers;
    
    #line default
    #line hidden
    
    #line 1 "..\..\Areas\Mobile\Views\BookClassNow\DateTimeOptions.cshtml"
    using BookingGateway.Models;
    
    #line default
    #line hidden
    
    #line 3 "..\..\Areas\Mobile\Views\BookClassNow\DateTimeOptions.cshtml"
    using BookingGateway.Utilities;
    
    #line default
    #line hidden
    
    #line 10 "..\..\Areas\Mobile\Views\BookClassNow\DateTimeOptions.cshtml"
    using System.Configuration;
    
    #line default
    #line hidden
    
    #line 7 "..\..\Areas\Mobile\Views\BookClassNow\DateTimeOptions.cshtml"
    using Newtonsoft.Json;
    
    #line default
    #line hidden
    
    #line 2 "..\..\Areas\Mobile\Views\BookClassNow\DateTimeOptions.cshtml"
    using System.Web.Configuration;
    
    #line default
    #line hidden
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "2.0.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Areas/Mobile/Views/BookClassNow/DateTimeOptions.cshtml")]
    public class _Page_Areas_Mobile_Views_BookClassNow_DateTimeOptions_cshtml : System.Web.Mvc.WebViewPage<BookingGateway.Models.DateTimeOptions> {

        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }

public

override

void Execute() {

    
    #line 5 "..\..\Areas\Mobile\Views\BookClassNow\DateTimeOptions.cshtml"
      
        TextInfo myTI = Thread.CurrentThread.CurrentCulture.TextInfo;
        var DisplayClient = myTI.ToTitleCase(GlobalConfig.DisplayClientDesc);
        var DisplayClinic = GlobalConfig.DisplayClinicName;
        var DisplayClass = myTI.ToTitleCase(GlobalConfig.DisplayClassDesc.ToLower());
        var DisplayClassPlural = myTI.ToTitleCase(GlobalConfig.DisplayClassDescPlural.ToLower());

    
    #line default
    #line hidden
WriteLiteral("\r\n\r\n<script>\r\n    $(function(){\r\n        $(\'.RadioTable input:checkbox\').uniform();\r\n\r\n        ClassDaysSelected();\r\n\r\n        FindInNewGuestClassContext(null, \'#EndTime\').prop(\'selectedIndex\', FindInNewGuestClassContext(null, \'#EndTime option:gt(-2)\').index());\r\n\r\n        //Setting the variables and passing through dates for default values\r\n        var MonthsInAdvance = \'");

            
            #line 23 "..\..\Areas\Mobile\Views\BookClassNow\DateTimeOptions.cshtml"
                            Write(Model.MonthsInAdvance);

            
            #line default
            #line hidden
WriteLiteral("\';\r\n        var StartDate = moment().format(\'DD/MM/YYYY\');\r\n        var EndDate = moment(StartDate, \'DD/MM/YYYY\').add(MonthsInAdvance, \'M\').format(\'DD/MM/YYYY\');\r\n        var EndDateOffsetDateFirst = moment(StartDate, \'DD/MM/YYYY\').add(FindInNewGuestClassContext(null, \'#EndDateOffset\').val(), \'d\').format(\'DD/MM/YYYY\');\r\n\r\n        var EndDateOffsetDate;\r\n        if (moment(EndDateOffsetDateFirst, \'DD/MM/YYYY\').isAfter(moment(EndDate, \'DD/MM/YYYY\'))) {\r\n            EndDateOffsetDate = EndDate;\r\n        } else {\r\n            EndDateOffsetDate = EndDateOffsetDateFirst;\r\n        }\r\n\r\n        FindInNewGuestClassContext(null, \'#StartDate\').val(StartDate);\r\n        FindInNewGuestClassContext(null, \'#EndDate\').val(EndDateOffsetDate);\r\n\r\n        $(\'.SelectDays\').find(\'input:checkbox:checked\').parents(\'tr\').bind(\"click\", ClassClickableLines);\r\n\r\n        $(\'.SelectDays\').find(\'input:checkbox:first\').click(function (e) {\r\n            $.uniform.update();\r\n            ClassDaysSelected();\r\n            e.stopPropagation();\r\n        });\r\n\r\n        FindInNewGuestClassContext(null, \'#StartTime\').change(function (e) {\r\n            if (FindInNewGuestClassContext(null, \'#StartTime\').prop(\'selectedIndex\') > FindInNewGuestClassContext(null, \'#EndTime\').prop(\'selectedIndex\')) {\r\n                FindInNewGuestClassContext(null, \'#EndTime\').prop(\'selectedIndex\', FindInNewGuestClassContext(null, \'#StartTime\').prop(\'selectedIndex\'));\r\n            }\r\n            FindInNewGuestClassContext(null, \'#EndTime option\').each(function () {\r\n                $(this).prop(\'disabled\', false);\r\n                if ($(this).index() < FindInNewGuestClassContext(null, \'#StartTime\').prop(\'selectedIndex\')) {\r\n                    $(this).prop(\'disabled\', true);\r\n                }\r\n            })\r\n        });\r\n\r\n        updatePracAvailableClass();\r\n    });\r\n</script>\r\n");

            
            #line 54 "..\..\Areas\Mobile\Views\BookClassNow\DateTimeOptions.cshtml"
 using (Html.BeginForm("DateTimeOptions", "BookClassNow")) {

            
            #line default
            #line hidden
            
            #line 55 "..\..\Areas\Mobile\Views\BookClassNow\DateTimeOptions.cshtml"
Write(Html.HiddenFor(m => m.SelectedLocations));

            
            #line default
            #line hidden
            
            #line 56 "..\..\Areas\Mobile\Views\BookClassNow\DateTimeOptions.cshtml"
Write(Html.HiddenFor(m => m.SelectedClassTypes));

            
            #line default
            #line hidden
WriteLiteral("    <fieldset>\r\n        <div>\r\n            <div");

WriteLiteral(" class=\"StepContainer\"");

WriteLiteral(" id=\"DateAndDay\"");

WriteLiteral(">\r\n                <div");

WriteLiteral(" class=\"ExpandedDayChoices\"");

WriteLiteral(">\r\n                    <div");

WriteLiteral(" class=\"ExpandedDayTitle ThemeText\"");

WriteLiteral(">Days</div>\r\n                    <div");

WriteLiteral(" id=\"DaysContent\"");

WriteLiteral(">\r\n                        <div");

WriteLiteral(" class=\"DayTable RadioTable\"");

WriteLiteral(" cellpadding=\"0\"");

WriteLiteral(" cellspacing=\"0\"");

WriteLiteral(">\r\n");

            
            #line 68 "..\..\Areas\Mobile\Views\BookClassNow\DateTimeOptions.cshtml"
                             for (var i = 0; i < 7; i++)
                            {

            
            #line default
            #line hidden
WriteLiteral("                                <div");

WriteLiteral(" class=\"SelectDays\"");

WriteLiteral(">\r\n                                    <label");

WriteAttribute("for", Tuple.Create(" for=\"", 3475), Tuple.Create("\"", 3491)
, Tuple.Create(Tuple.Create("", 3481), Tuple.Create("Days[", 3481), true)
, Tuple.Create(Tuple.Create("", 3486), Tuple.Create<System.Object, System.Int32>(i
, 3486), false)
, Tuple.Create(Tuple.Create("", 3490), Tuple.Create("]", 3490), true)
);

WriteLiteral(">");

            
            #line 70 "..\..\Areas\Mobile\Views\BookClassNow\DateTimeOptions.cshtml"
                                                                          Write(DateTimeFormatInfo.InvariantInfo.DayNames[i].Substring(0, 3));

            
            #line default
            #line hidden
WriteLiteral("</label>\r\n");

            
            #line 71 "..\..\Areas\Mobile\Views\BookClassNow\DateTimeOptions.cshtml"
                                     if (Model.ClinicAvailableDays == null || Model.ClinicAvailableDays[i])
                                    {

            
            #line default
            #line hidden
            
            #line 73 "..\..\Areas\Mobile\Views\BookClassNow\DateTimeOptions.cshtml"
                                   Write(Html.CheckBoxFor(m => m.Days[i],  new { @checked="checked" }));

            
            #line default
            #line hidden
            
            #line 74 "..\..\Areas\Mobile\Views\BookClassNow\DateTimeOptions.cshtml"
                                                                                                    
                                    }
                                    else
                                    {

            
            #line default
            #line hidden
            
            #line 77 "..\..\Areas\Mobile\Views\BookClassNow\DateTimeOptions.cshtml"
                                   Write(Html.CheckBoxFor(m => m.Days[i]));

            
            #line default
            #line hidden
            
            #line 78 "..\..\Areas\Mobile\Views\BookClassNow\DateTimeOptions.cshtml"
                                    }

            
            #line default
            #line hidden
WriteLiteral("                                </div>\r\n");

            
            #line 80 "..\..\Areas\Mobile\Views\BookClassNow\DateTimeOptions.cshtml"
                            }

            
            #line default
            #line hidden
WriteLiteral("                            <span");

WriteLiteral(" id=\"AvailableDays\"");

WriteLiteral(" style=\"display: none;\"");

WriteLiteral(">\r\n                                <span");

WriteLiteral(" id=\"CheckedDays\"");

WriteLiteral(" style=\"display: none;\"");

WriteLiteral("></span>\r\n                            </span>\r\n                        </div>\r\n                    " +
"</div>\r\n                </div>\r\n\r\n                <div");

WriteLiteral(" id=\"ClassDateTimeHolder\"");

WriteLiteral(" class=\"ClassDateTimeHolder form-group\"");

WriteLiteral(">\r\n                    <span");

WriteLiteral(" id=\"ClassTimeLabel\"");

WriteLiteral(" class=\"ThemeText\"");

WriteLiteral(">Times</span>\r\n                    <div");

WriteLiteral(" class=\'StartTimeHolder\'");

WriteLiteral(">\r\n                        <span");

WriteLiteral(" id=\"ClassStartTimeLabel\"");

WriteLiteral(">From</span>\r\n");

WriteLiteral("                        ");

            
            #line 98 "..\..\Areas\Mobile\Views\BookClassNow\DateTimeOptions.cshtml"
                   Write(Html.DropDownListFor(m => m.StartTime, (List<SelectListItem>)ViewBag.FromTime, new { @class = "form-control", @style="margin-right: 1.5%;", placeholder = "hh:mm:ss AM/PM", min = Model.MinTime }));

            
            #line default
            #line hidden
WriteLiteral("\r\n                        <span");

WriteLiteral(" class=\"ClassTypeChevron ThemeMobi mbsc-ic mbsc-ic-fa-chevron-down\"");

WriteLiteral("></span>\r\n                    </div>\r\n                    <div");

WriteLiteral(" class=\'EndTimeHolder\'");

WriteLiteral(">\r\n                        <span");

WriteLiteral(" id=\"ClassEndTimeLabel\"");

WriteLiteral(">To</span>\r\n");

WriteLiteral("                        ");

            
            #line 101 "..\..\Areas\Mobile\Views\BookClassNow\DateTimeOptions.cshtml"
                   Write(Html.DropDownListFor(m => m.EndTime, (List<SelectListItem>)ViewBag.ToTime, new { @class = "form-control", @style = "margin-right: 1.5%;", placeholder = "hh:mm:ss AM/PM", min = Model.MaxTime }));

            
            #line default
            #line hidden
WriteLiteral("\r\n                        <span");

WriteLiteral(" class=\"ClassTypeChevron ThemeMobi mbsc-ic mbsc-ic-fa-chevron-down\"");

WriteLiteral("></span>\r\n                    </div>\r\n");

WriteLiteral("                    ");

            
            #line 104 "..\..\Areas\Mobile\Views\BookClassNow\DateTimeOptions.cshtml"
               Write(Html.HiddenFor(m => m.StartDate, new { @class = "form-control", @style="margin-right: 1.5%;", @readonly="readonly"}));

            
            #line default
            #line hidden
WriteLiteral("\r\n");

WriteLiteral("                    ");

            
            #line 105 "..\..\Areas\Mobile\Views\BookClassNow\DateTimeOptions.cshtml"
               Write(Html.HiddenFor(m => m.EndDate, new { @class = "form-control", @readonly = "readonly" }));

            
            #line default
            #line hidden
WriteLiteral("\r\n");

WriteLiteral("                    ");

            
            #line 106 "..\..\Areas\Mobile\Views\BookClassNow\DateTimeOptions.cshtml"
               Write(Html.HiddenFor(m => m.EndDateOffset));

            
            #line default
            #line hidden
WriteLiteral("\r\n");

WriteLiteral("                    ");

            
            #line 107 "..\..\Areas\Mobile\Views\BookClassNow\DateTimeOptions.cshtml"
               Write(Html.HiddenFor(m => m.MinTime));

            
            #line default
            #line hidden
WriteLiteral("\r\n");

WriteLiteral("                    ");

            
            #line 108 "..\..\Areas\Mobile\Views\BookClassNow\DateTimeOptions.cshtml"
               Write(Html.HiddenFor(m => m.MaxTime));

            
            #line default
            #line hidden
WriteLiteral("\r\n                </div>\r\n            </div>\r\n        </div>\r\n    </fieldset>\r\n");

            
            #line 112 "..\..\Areas\Mobile\Views\BookClassNow\DateTimeOptions.cshtml"
}

            
            #line default
            #line hidden
WriteLiteral("\r\n");

        }
    }
}
#pragma warning restore 1591
