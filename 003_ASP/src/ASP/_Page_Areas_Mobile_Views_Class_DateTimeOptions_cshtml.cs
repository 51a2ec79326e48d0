/*
 * Renders a mobile booking step where the user picks weekdays, a start and end time and, through
 * script, a date range, and posts them to the DateTimeOptions action of the Class controller.
 * Execute first reads display settings and the session's Config. It then writes a jQuery block
 * that fills the hidden date fields at document ready and keeps the end time at or after the start
 * time. Last it writes the form: hidden fields carrying earlier choices, one checkbox per weekday,
 * and two time drop-downs fed from ViewBag lists. Rendering throws unless the session Config has
 * exactly one linked account whose ClientID matches the session ClientID.
 */
namespace ASP
{
    using System;
    using System.Collections.Generic;
    using System.Configuration;
    using System.IO;
    using System.Linq;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.Mvc.Html;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using BookingGateway;
    using BookingGateway.Models;
    using BookingGateway.Utilities;

    /// <summary>
/// _Areas_Mobile_Views_Class_DateTimeOptions_cshtml
/// </summary>
    #line 1 "..\..\Areas\Mobile\Views\Class\DateTimeOptions.cshtml"
    [System.Web.WebPages.PageVirtualPathAttribute("~/Areas/Mobile/Views/Class/DateTimeOptions.cshtml")]
    #line default
    public class _Page_Areas_Mobile_Views_Class_DateTimeOptions_cshtml : System.Web.Mvc.WebViewPage<BookingGateway.Models.DateTimeOptions>
    {

        #region Properties

        /// <summary>
        /// Casts the running application object to global_asax, so reading this throws
        /// InvalidCastException if the application is of another type.
        /// </summary>
        protected global_asax ApplicationInstance
        {
            get {
                return ((global_asax)(Context.ApplicationInstance));
            }
        }

        #endregion

        #region Methods

        /// <summary>
/// Execute
/// </summary>
        public override void Execute()
        {
            // The TextInfo comes from the current thread's culture, so title casing follows the
            // request culture; for example, "yoga class" becomes "Yoga Class".
            System.Globalization.TextInfo textInfo = System.Threading.Thread.CurrentThread.CurrentCulture.TextInfo;
            // This value is not lowered before casing, and ToTitleCase leaves words that are
            // entirely uppercase unchanged, so a value like "VIP client" stays "VIP Client".
            string ClientTypeDesc = textInfo.ToTitleCase(GlobalConfig.DisplayClientDesc);
            string ClinicName = GlobalConfig.DisplayClinicName;
            // A missing ClientID converts to 0. Single throws unless exactly one linked
            // account has that ClientID.
            int ClientID = Convert.ToInt32(Session["ClientID"]);
            // Session["Config"] is cast directly, so a missing entry throws NullReferenceException
            // and an entry of another type throws InvalidCastException.
            string ClientDesc = ((Config)Session["Config"])
                                    .LinkedAccounts.Single((LinkedAccount la) => la.ClientID == ClientID)
                                    .Name;
            // This reads the same session Config again and counts all of its linked accounts,
            // whatever their ClientID.
            int LinkedClientCount = ((Config)Session["Config"]).LinkedAccounts.Count;
            // The value is lowered first so that all-uppercase settings still get title case; for
            // example, "GROUP CLASS" becomes "Group Class".
            string ClassDesc = textInfo.ToTitleCase(GlobalConfig.DisplayClassDesc.ToLower());
            string ClassDescPlural = textInfo.ToTitleCase(GlobalConfig.DisplayClassDescPlural.ToLower());

            // At document ready the script selects the last EndTime option, because option:gt(-2)
            // matches only the final option. It sets StartDate to today and caps EndDate at today
            // plus EndDateOffset days or today plus MonthsInAdvance months, whichever is earlier.
            // For example, with today as 10/01, MonthsInAdvance 2 and an offset of 90, the cap is
            // 10/03 and the offset date is 10/04, so 10/03 is used. When StartTime changes, the
            // script raises EndTime to match and disables the earlier EndTime options.
            WriteLiteral("\r\n\r\n<script>\r\n    $(function(){\r\n        $(\'.RadioTable input:checkbox\').uniform();\r\n\r\n        DaysSelected();\r\n\r\n        $(\'#EndTime\').prop(\'selectedIndex\', $(\"#EndTime option:gt(-2)\").index());\r\n\r\n        //Setting the variables and passing through dates for default values\r\n        var MonthsInAdvance = \'");
            // MonthsInAdvance is written HTML-encoded between the script's quotes, so the script
            // receives it as a string.
            Write(Model.MonthsInAdvance);
            WriteLiteral("\';\r\n        var StartDate = moment().format(\'DD/MM/YYYY\');\r\n        var EndDate = moment(StartDate, \'DD/MM/YYYY\').add(MonthsInAdvance, \'M\').format(\'DD/MM/YYYY\');\r\n        var EndDateOffsetDateFirst = moment(StartDate, \'DD/MM/YYYY\').add($(\'#EndDateOffset\').val(), \'d\').format(\'DD/MM/YYYY\');\r\n\r\n        var EndDateOffsetDate;\r\n        if (moment(EndDateOffsetDateFirst, \'DD/MM/YYYY\').isAfter(moment(EndDate, \'DD/MM/YYYY\'))) {\r\n            EndDateOffsetDate = EndDate;\r\n        } else {\r\n            EndDateOffsetDate = EndDateOffsetDateFirst;\r\n        }\r\n\r\n        $(\'#StartDate\').val(StartDate);\r\n        $(\'#EndDate\').val(EndDateOffsetDate);\r\n\r\n        $(\'.SelectDays\').find(\'input:checkbox:checked\').parents(\'tr\').bind(\"click\", ClickableLines);\r\n\r\n        $(\'.SelectDays\').find(\'input:checkbox:first\').click(function (e) {\r\n            $.uniform.update();\r\n            DaysSelected();\r\n            e.stopPropagation();\r\n        });\r\n\r\n        $(\'#StartTime\').change(function (e) {\r\n            if ($(\'#StartTime\').prop(\'selectedIndex\') > $(\'#EndTime\').prop(\'selectedIndex\')) {\r\n                $(\'#EndTime\').prop(\'selectedIndex\', $(\'#StartTime\').prop(\'selectedIndex\'));\r\n            }\r\n            $(\"#EndTime option\").each(function () {\r\n                $(this).prop(\'disabled\', false);\r\n                if ($(this).index() < $(\'#StartTime\').prop(\'selectedIndex\')) {\r\n                    $(this).prop(\'disabled\', true);\r\n                }\r\n            })\r\n        });\r\n\r\n        updatePracAvailableClass();\r\n    });\r\n\r\n</script>\r\n");


#line 44 "..\..\Areas\Mobile\Views\Class\DateTimeOptions.cshtml"
            // The using block writes the closing form tag when it is disposed after the last
            // fieldset.
            using (Html.BeginForm("DateTimeOptions", "Class"))
            {
                // Invariant day names start with Sunday and are in English whatever the culture,
                // so index 0 is Sunday for Days, ClinicAvailableDays and the labels alike.
                var daysOfWeek = System.Globalization.DateTimeFormatInfo.InvariantInfo.DayNames;

            
            #line default
            #line hidden
// This and the next hidden field carry the locations and class types chosen in earlier steps, so
// they post back with this form.
Write(Html.HiddenFor(m => m.SelectedLocations));

            
            #line default
            #line hidden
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


            
            #line default
            #line hidden

                            // Weekday indexes run from 0 to 6, so a non-null ClinicAvailableDays
                            // with fewer than seven entries throws IndexOutOfRangeException.
                            for (int i = 0; i < 7; i++) {

            
            #line default
            #line hidden
WriteLiteral("                                <div");

WriteLiteral(" class=\"SelectDays\"");

WriteLiteral(">\r\n                                    <label");

// Builds the label's for attribute from the literal "Days[", the loop index and "]", giving
// for="Days[2]" when i is 2.
WriteAttribute("for", Tuple.Create(" for=\"", 3334), Tuple.Create("\"", 3350)
, Tuple.Create(Tuple.Create("", 3340), Tuple.Create("Days[", 3340), true)
            
            #line 102 "..\..\Areas\Mobile\Views\Class\DateTimeOptions.cshtml"
, Tuple.Create(Tuple.Create("", 3345), Tuple.Create<System.Object, System.Int32>(i
            
            #line default
            #line hidden
, 3345), false)
, Tuple.Create(Tuple.Create("", 3349), Tuple.Create("]", 3349), true)
);

WriteLiteral(">");


            
            #line 102 "..\..\Areas\Mobile\Views\Class\DateTimeOptions.cshtml"
            // Shows the first three letters of the invariant day name, for example "Wed" for
            // "Wednesday".
            Write((daysOfWeek[i] ?? "").Substring(0, 3));

            
            #line default
            #line hidden
WriteLiteral("</label>\r\n");


            
            #line default
            #line hidden

                                   // When ClinicAvailableDays is null, every day is pre-checked.
                                   // Otherwise only the days marked available are, so a false at
                                   // index 6 leaves Saturday in its unchecked form.
                                   if (Model.ClinicAvailableDays == null || Model.ClinicAvailableDays[i])
                                   {

            
            #line default
            #line hidden
// The explicit checked attribute forces the box checked in the rendered HTML, whatever the posted
// state.
Write(Html.CheckBoxFor(m => m.Days[i],(object)new {@checked="checked"}));

            
            #line default
            #line hidden

                                   }
                                   else
                                   {

            
            #line default
            #line hidden
// CheckBoxFor also writes a hidden false input, so an unchecked day still posts a value for
// Days[i].
Write(Html.CheckBoxFor(m => m.Days[i]));

            
            #line default
            #line hidden

                                   }

            
            #line default
            #line hidden
WriteLiteral("                                </div>\r\n");


            
            #line default
            #line hidden

                            }

            
            #line default
            #line hidden
// Both spans are written empty and hidden.
WriteLiteral("                            <span");

WriteLiteral(" id=\"AvailableDays\"");

WriteLiteral(" style=\"display: none;\"");

WriteLiteral(">\r\n                                <span");

WriteLiteral(" id=\"CheckedDays\"");

WriteLiteral(" style=\"display: none;\"");

WriteLiteral("></span>\r\n                            </span>\r\n                        </div>\r\n                    </div>\r\n                </div>\r\n\r\n                <div");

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


            
            #line default
            #line hidden
WriteLiteral("                        ");


            
            #line default
            #line hidden
// ViewBag.FromTime must hold a List<SelectListItem>, or the cast throws. MinTime is also written
// as the element's value attribute.
Write(Html.DropDownListFor(m => m.StartTime, (System.Collections.Generic.List < SelectListItem >)ViewBag.FromTime,(object) new {@class="form-control",@style="margin-right: 1.5%;",@placeholder="hh:mm:ss AM/PM",Value=Model.MinTime}));

            
            #line default
            #line hidden
WriteLiteral("\r\n                        <span");

WriteLiteral(" class=\"ClassTypeChevron ThemeMobi mbsc-ic mbsc-ic-fa-chevron-down\"");

WriteLiteral("></span>\r\n                    </div>\r\n                    <div");

WriteLiteral(" class=\'EndTimeHolder\'");

WriteLiteral(">\r\n                        <span");

WriteLiteral(" id=\"ClassEndTimeLabel\"");

WriteLiteral(">To</span>\r\n");


            
            #line default
            #line hidden
WriteLiteral("                        ");


            
            #line default
            #line hidden
// ViewBag.ToTime must hold a List<SelectListItem>. At document ready the script selects this
// list's last option, whatever the model's value.
Write(Html.DropDownListFor(m => m.EndTime, (System.Collections.Generic.List < SelectListItem >)ViewBag.ToTime,(object) new {@class="form-control",@style="margin-right: 1.5%;",@placeholder="hh:mm:ss AM/PM",Value=Model.MaxTime}));

            
            #line default
            #line hidden
WriteLiteral("\r\n                        <span");

WriteLiteral(" class=\"ClassTypeChevron ThemeMobi mbsc-ic mbsc-ic-fa-chevron-down\"");

WriteLiteral("></span>\r\n                    </div>\r\n");


            
            #line default
            #line hidden
WriteLiteral("                    ");


            
            #line default
            #line hidden
// StartDate is replaced at document ready with today's date in DD/MM/YYYY format, so the model's
// value only stands if the script does not run.
Write(Html.HiddenFor(m => m.StartDate,(object) new {@class="form-control",@style="margin-right: 1.5%;",@readonly="readonly"}));

            
            #line default
            #line hidden
WriteLiteral("\r\n");


            
            #line default
            #line hidden
WriteLiteral("                    ");


            
            #line default
            #line hidden
// EndDate is replaced at document ready with the capped offset date that the script computes.
Write(Html.HiddenFor(m => m.EndDate,(object) new {@class="form-control",@readonly="readonly"}));

            
            #line default
            #line hidden
WriteLiteral("\r\n");


            
            #line default
            #line hidden
WriteLiteral("                    ");


            
            #line default
            #line hidden
// The script reads this field as a number of days when computing EndDate, and it exists by then
// because the script waits for document ready.
Write(Html.HiddenFor(m => m.EndDateOffset));

            
            #line default
            #line hidden
WriteLiteral("\r\n");


            
            #line default
            #line hidden
WriteLiteral("                    ");


            
            #line default
            #line hidden
// MinTime and MaxTime make the round trip unchanged as hidden fields alongside the drop-down
// values.
Write(Html.HiddenFor(m => m.MinTime));

            
            #line default
            #line hidden
WriteLiteral("\r\n");


            
            #line default
            #line hidden
WriteLiteral("                    ");


            
            #line default
            #line hidden
Write(Html.HiddenFor(m => m.MaxTime));

            
            #line default
            #line hidden
// Closes the fieldset and its wrapper divs; the form's own end tag follows when the using block
// ends.
WriteLiteral("\r\n                </div>\r\n            </div>\r\n        </div>\r\n    </fieldset>\r\n");

}

            
            #line default
            #line hidden
// The trailing newline is written after the form has closed.
WriteLiteral("\r\n");


        }
        #endregion

    }
}
