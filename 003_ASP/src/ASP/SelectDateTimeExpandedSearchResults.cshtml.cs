/*
 * Renders the mobile booking step that shows appointment times from an expanded search, along with
 * a one-line summary of the earlier choices. On page ready the script posts the earlier search
 * form to the BookNow controller and puts the returned markup into the times area, where a loading
 * placeholder sits until then. When the response is back, the script preselects the first
 * appointment and sets the hidden SelectedAppointment value. If no time options came back, it
 * shows a no-results message and hides the navigation buttons. The summary line copies heading
 * text from the earlier accordion sections and swaps "a" for "an" before a vowel.
 */
#pragma warning disable 1591

namespace ASP
{
    using BookingGateway;
    using BookingGateway.Controllers;
    using BookingGateway.Models;
    using BookingGateway.Utilities;
    using Newtonsoft.Json;
    using System;
    using System.Web;
    using System.Web.Compilation;
    using System.Web.Hosting;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using ASP;

    #line 8 "..\..\Areas\Mobile\Views\BookNow\SelectDateTimeExpandedSearchResults.cshtml"
    using BookingGateway.Utilities;
    
    #line default
    #line hidden
    using System.Web.UI.WebControls;
    using System.Web.WebPages;

    public class _Page_Areas_Mobile_Views_BookNow_SelectDateTimeExpandedSearchResults_cshtml : System.Web.Mvc.WebViewPage<BookingGateway.Models.SelectDateTime>
    {
        public _Page_Areas_Mobile_Views_BookNow_SelectDateTimeExpandedSearchResults_cshtml()
        {
        }
        /// <summary>
        /// Casts the request's application object to global_asax and throws if it is of another
        /// type.
        /// </summary>
        protected global_asax ApplicationInstance
        {
            get
            {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        public override void Execute()
        {
            
            #line 10 "..\..\Areas\Mobile\Views\BookNow\SelectDateTimeExpandedSearchResults.cshtml"
            
            #line default
            #line hidden
            
            #line 11 "..\..\Areas\Mobile\Views\BookNow\SelectDateTimeExpandedSearchResults.cshtml"
   
      // Takes the current thread's culture, so title casing follows that culture's rules.
      System.Globalization.TextInfo textInfo = System.Threading.Thread.CurrentThread.CurrentCulture.TextInfo;
      // ToTitleCase capitalises each word and leaves words that are already all capitals as they
      // are, so "new patient" becomes "New Patient".
      string clientDesc = textInfo.ToTitleCase(GlobalConfig.DisplayClientDesc);
      string clinicName = GlobalConfig.DisplayClinicName;

            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n<script");

WriteLiteral(" type=\"text/javascript\"");

// The section lookup is scoped to AppGuestContext, so the selectors resolve inside the current
// guest view. The script stops PreChosenInterval before any request. No request is sent when the
// search form serialises to an empty string, and the loading placeholder then stays in place.
WriteLiteral(">\r\n    function SelectDateTimeExpandedSearchResults_GetSection() {\r\n        return $(\'#" +
"SelectDateTimeExpandedSearchResults\', AppGuestContext)\r\n    }\r\n\r\n    $(function(){\r" +
"\n        window.clearInterval(PreChosenInterval);\r\n\r\n        var prevForm = Sele" +
"ctDateTimeGuest_GetForm(\'search\');\r\n\r\n        var section = SelectDateTimeExpande" +
"dSearchResults_GetSection();\r\n\r\n        if (prevForm.serialize() != \'\') {\r\n       " +
"     $.ajax({\r\n                type: \"POST\",\r\n                url: \'");

            
            #line 26 "..\..\Areas\Mobile\Views\BookNow\SelectDateTimeExpandedSearchResults.cshtml"
// Url.Action resolves the route for this action on BookNow, and the script posts the serialised
// form to that address.
Write(Url.Action("SelectDateTimeExpandedSearchResultsResults", "BookNow"));

            
            #line default
            #line hidden
// This literal is verbatim, so each doubled quote becomes a single quote in the script. On success
// the response replaces the loading placeholder. The results count is then copied above the list,
// or its box is hidden. Next, the first .SelectedApp radio is checked and given the styled and
// chosen classes. The hidden SelectedAppointment takes the value of the element that follows the
// checked button's grandparent. With no .AppointmentTimeOptions, the heading becomes "Time", the
// choose accordion is opened if it is closed, the buttons are hidden and "No Results Found" is
// shown. Otherwise Next is re-enabled and the buttons are shown.
WriteLiteral(@"',
                data: prevForm.serialize(),
                error: function (xhr, status, error) {
                    FindInNewGuestContext(null, '#NextButton').removeAttr('disabled');
                },
                success: function (response, status, xhr) {
                    UserAuthenticated(xhr);

                    $('.DefaultAppointmentTimes', section).html(response);

                    // Move description to correct area
                    if ($('.PreferredDateAndTimeResultsCount', section).html())
                        $('.PreferredDateAndTimeResultsCountAbove', section).html($('.PreferredDateAndTimeResultsCount', section).html()).show();
                    else
                        $('.PreferredDateAndTimeResultsCountAbove', section).hide();

                    $('.SelectedApp:first', section).find('input:radio').prop('checked', true);
                    $('[name=""SelectedAppointment""]', section).val($('[name=Appointments]:checked', section).parent().parent().next().val());
                    $('.SelectedApp:first', section).find('input:radio').prop('checked', true);
                    $('.SelectedApp:first', section).find('input:radio').parent().addClass('checked');
                    $('.SelectedApp:first', section).addClass('ChosenApp');

                    if (!FindInNewGuestContext('#Content4', '.AppointmentTimeOptions') || !$('.Appoint" +
"mentTimeOptions', section).html()) {\r\n                        $(\'#Heading\').tex" +
"t(\'Time\');\r\n\r\n                        if (!$(\'.AccordionChoose\', section).hasClas" +
"s(\"ui-state-active\")) {\r\n                            $(\'.AccordionChoose\', sectio" +
"n).click();\r\n                        }\r\n                        $(\'#ButtonContain" +
"er\').hide();\r\n\r\n                        $(\'.AccordionPreChosen\', section).html(\"No R" +
"esults Found\");\r\n                    }\r\n                    else {\r\n             " +
"           FindInNewGuestContext(null, \'#NextButton\').removeAttr(\'disabled\');\r\n     " +
"                   FindInNewGuestContext(null, \'#ButtonContainer\').show();\r\n       " +
"             }\r\n                }\r\n            });\r\n        }\r\n\r\n        // Dis" +
"play a sumarry of last page at the top\r\n        $(\'.NextAvailSummaryPracChoice" +
"\', section).text(FindInNewGuestContext(\'#Content1\', \'#AccordionPractitioner\').fin" +
"d(\'.AccordionHeadingText\').text());\r\n        $(\'.NextAvailSummaryLocChoice\', sec" +
"tion).text(FindInNewGuestContext(\'#Content1\', \'#AccordionLocation\').find(\'.Accord" +
"ionHeadingText\').text());\r\n        $(\'.NextAvailSummaryAppTypeChoice\', section)" +
".text(FindInNewGuestContext(\'#Content1\', \'#AccordionAppointmentType\').find(\'.Acco" +
"rdionHeadingText\').text());\r\n\r\n        if (isVowel($(\'#Content1\').find(\'#Accord" +
"ionAppointmentType\').find(\'.AccordionHeadingText\').text()[0])) {\r\n            $" +
"(\'#Content4\').find(\'.NextAvailAppSummary\').find(\'.VowelReplace\').text(\'an\');\r\n    " +
"    }\r\n    });\r\n</script>\r\n\r\n<div");

WriteLiteral(" id=\"SelectDateTimeExpandedSearchResults\"");

WriteLiteral(">\r\n    <p");

WriteLiteral(" class=\"NextAvailAppSummary\"");

WriteLiteral(">\r\n        <b");

WriteLiteral(" class=\"NextAvailSummaryPracChoice\"");

WriteLiteral("></b> at <b");

WriteLiteral(" class=\"NextAvailSummaryLocChoice\"");

WriteLiteral("></b> for <span");

WriteLiteral(" class=\"VowelReplace\"");

// The span holds "a" by default, and the ready script replaces it with "an" when the appointment
// type's first letter is a vowel.
WriteLiteral(">a</span> <b");

WriteLiteral(" class=\"NextAvailSummaryAppTypeChoice\"");

WriteLiteral("></b>\r\n    </p>\r\n\r\n    <p");

WriteLiteral(" class=\"PreferredDateAndTimeResultsCountAbove alert InformationMobile\"");

// Starts hidden; the success handler fills and shows it only when the response carries a results
// count.
WriteLiteral(" style=\"display: none\"");

WriteLiteral("></p>\r\n\r\n    <div");

WriteLiteral(" id=\"AccordionSetSelectDateTime\"");

WriteLiteral(" class=\"AccordionSetSelectDateTime\"");

WriteLiteral(">\r\n        <div");

WriteLiteral(" id=\"DefaultAppointmentTimes\"");

WriteLiteral(" class=\"DefaultAppointmentTimes\"");

WriteLiteral(">\r\n            <div");

// The placeholder is what .DefaultAppointmentTimes holds until the success handler overwrites it
// with the returned times.
WriteLiteral(" class=\"AjaxLoadingHolder\"");

WriteLiteral(">\r\n                <label");

WriteLiteral(" class=\"AjaxLoading\"");

WriteLiteral("></label>\r\n            </div>\r\n        </div>\r\n\r\n        <p");

WriteLiteral(" class=\"AppSearchHint\"");

WriteLiteral(">Times not suitable?  <a");

WriteLiteral(" class=\"AppointmentBackLink\"");

WriteLiteral(" href=\"#\"");

WriteLiteral(">Go back</a> to adjust your search.</p>\r\n    </div>\r\n</div>\r\n");

        }
    }
}
#pragma warning restore 1591
