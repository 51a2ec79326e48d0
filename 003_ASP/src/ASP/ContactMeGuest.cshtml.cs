#pragma warning disable 1591

namespace ASP
{
    using System;
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.WebPages;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "2.0.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Areas/Mobile/Views/Account/ContactMeGuest.cshtml")]
    public class _Page_Areas_Mobile_Views_Account_ContactMeGuest_cshtml : System.Web.Mvc.WebViewPage<BookingGateway.Models.ContactMeGuest>
    {
        public _Page_Areas_Mobile_Views_Account_ContactMeGuest_cshtml()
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


WriteLiteral("<script");

WriteLiteral(" type=\"text/javascript\"");

WriteLiteral(">\r\n    $(function(){\r\n        $(\'#ContactMeSubmitButton\').click(function () {\r\n            " +
"if ($(\'#EnterNameTextbox\').val() == \"\") {\r\n                $(\'#EnterNameTextbox" +
"\').addClass(\'input-validation-error\');\r\n                $(\'#ValidationName\').s" +
"how();\r\n            }\r\n            if ($(\'#EnterNumberTextbox\').val() == \"\") {" +
"\r\n                $(\'#EnterNumberTextbox\').addClass(\'input-validation-erro" +
"r\');\r\n                $(\'#ValidationNumber\').show();\r\n            }\r\n      " +
"          \r\n            if ($(\'.input-validation-error\').is(\':visible\')) {\r" +
"\n                return;\r\n            }\r\n\r\n            if (($(\'#ContactTimeS" +
"pecify\').is(\':checked\')) && ($(\'#ContactDateTime\').find(\'textarea\').val() == " +
"\"\")) {\r\n                $(\'#ContactDateTime\').find(\'textarea\').val(\'As soon a" +
"s possible\');\r\n            }\r\n            $.post(\'");

            
            #line 22 "..\..\Areas\Mobile\Views\Account\ContactMeGuest.cshtml"
              Write(Url.Action("ContactMeGuest", "Account", new { area = "Mobile" }));

            
            #line default
            #line hidden
WriteLiteral(@"',
            {
                ContactName: ($('#EnterNameTextbox').val()),
                ContactPhone: ($('#EnterNumberTextbox').val()),
                ContactDatesTimes: ($('#ContactTimeAsap').is(':checked') ? 'As soon as possible' : ($('#ContactDateTime').find('textarea').val() != '' ? $('#ContactDateTime').find('textarea').val() : 'As soon as possible')),
                ContactBookingLocation: BookingLocationName
            },
            function (data, status, xhr) {
                $('#ContactMeSubmitButton').parent().hide();
                UserAuthenticated(xhr);

                if (data) {
                    $('#ContactMeForm').hide();
                    $('#ContactMeFormButtons').hide();
                    $('#ContactMeConfirm').scrollTop(0);
                    $('#ContactMeSuccess').show();
                }
            });
        });

        $('#ContactMeForm').find('input:checkbox, input:radio').each(function (i, e) {
            if ($(e).parent().parent().filter('[id^=""uniform""]').length == 0)
                $(e).uniform();
        });

        $('#ContactTimeAsap').parents('tr').click(function () {
            $('#ContactDateTime').hide(400);
            $('#ContactTimeAsap').prop('checked', true);
            $.uniform.update();
        });

        $('#ContactTimeSpecify').parents('tr').click(function () {
            $('#ContactDateTime').show(400);
            $('#ContactTimeSpecify').prop('checked', true);
            $.uniform.update();
        });

        $('#ContactTimeAsap').change(function () {
            $('#ContactDateTime').hide(400);
        });

        $('#ContactTimeSpecify').change(function () {
            $('#ContactDateTime').show(400);
        });

        $('#EnterNameTextbox').blur(function () {
            if ($('#EnterNameTextbox').val() != """") {
                $('#EnterNameTextbox').removeClass('input-validation-error');
                $('#ValidationName').hide();
            }
        });

        $('#EnterNumberTextbox').blur(function () {
            if ($('#EnterNumberTextbox').val() != """") {
                $('#EnterNumberTextbox').removeClass('input-validation-error');
                $('#ValidationNumber').hide();
            }
        });

    });
</script>
<div");

WriteLiteral(" id=\"ContactMeForm\"");

WriteLiteral(">\r\n    <p");

WriteLiteral(" class=\"InformationMobile ThemeTextInfo\"");

WriteLiteral(">A member of staff will contact you shortly.</p>\r\n    <p>Please enter your cont" +
"act information below.</p>\r\n    <div>\r\n        <div");

WriteLiteral(" style=\"position:relative\"");

WriteLiteral(">\r\n            <div");

WriteLiteral(" class=\"ValidationMessage\"");

WriteLiteral(" id=\"ValidationName\"");

WriteLiteral(" style=\"float:right; display:none\"");

WriteLiteral("><span");

WriteLiteral(" class=\"field-validation-error\"");

WriteLiteral(">Required</span></div>\r\n            <input");

WriteLiteral(" type=\"text\"");

WriteLiteral(" id=\"EnterNameTextbox\"");

WriteLiteral(" class=\"form-control\"");

WriteLiteral(" placeholder=\"Name\"");

WriteLiteral(" maxlength=\"60\"");

WriteLiteral(" />\r\n        </div>\r\n        <div");

WriteLiteral(" style=\"position:relative\"");

WriteLiteral(">\r\n            <div");

WriteLiteral(" class=\"ValidationMessage\"");

WriteLiteral(" id=\"ValidationNumber\"");

WriteLiteral(" style=\"float:right; display:none\"");

WriteLiteral("><span");

WriteLiteral(" class=\"field-validation-error\"");

WriteLiteral(">Required</span></div>\r\n            <input");

WriteLiteral(" type=\"text\"");

WriteLiteral(" id=\"EnterNumberTextbox\"");

WriteLiteral(" class=\"form-control\"");

WriteLiteral(" placeholder=\"Contact Number\"");

WriteLiteral(" maxlength=\"15\"");

WriteLiteral(" />\r\n        </div>\r\n\r\n        <p>Please specify your preferred contact time" +
"s:</p>\r\n\r\n        <div");

WriteLiteral(" class=\"RadioTableContainer\"");

WriteLiteral(">\r\n            <table");

WriteLiteral(" class=\"RadioTable\"");

WriteLiteral(" cellpadding=\"0\"");

WriteLiteral(" cellspacing=\"0\"");

WriteLiteral(">\r\n                <tr>\r\n                    <td>\r\n                        <input");

WriteLiteral(" type=\"radio\"");

WriteLiteral(" id=\"ContactTimeAsap\"");

WriteLiteral(" name=\"PreferredTimes\"");

WriteLiteral(" checked=\"checked\"");

WriteLiteral(" />\r\n                    </td>\r\n                    <td>\r\n                    " +
"    <span>As soon as possible</span>\r\n                    </td>\r\n                <" +
"/tr>\r\n            </table>\r\n        </div>\r\n        <div");

WriteLiteral(" class=\"RadioTableContainer\"");

WriteLiteral(">\r\n            <table");

WriteLiteral(" class=\"RadioTable\"");

WriteLiteral(" cellpadding=\"0\"");

WriteLiteral(" cellspacing=\"0\"");

WriteLiteral(">\r\n                <tr>\r\n                    <td>\r\n                        <input");

WriteLiteral(" type=\"radio\"");

WriteLiteral(" id=\"ContactTimeSpecify\"");

WriteLiteral(" name=\"PreferredTimes\"");

WriteLiteral(" />\r\n                    </td>\r\n                    <td>\r\n                    " +
"    <span>Specify below</span>\r\n                    </td>\r\n                </" +
"tr>\r\n            </table>\r\n        </div>\r\n\r\n        <div");

WriteLiteral(" id=\"ContactDateTime\"");

WriteLiteral(" style=\"margin-top: 10px; display: none\"");

WriteLiteral(">\r\n            <textarea");

WriteLiteral(" class=\"form-control\"");

WriteLiteral(" maxlength=\"200\"");

WriteLiteral(" rows=\"3\"");

WriteLiteral(" cols=\"1\"");

WriteLiteral(" style=\"resize: none;\"");

WriteLiteral("></textarea>\r\n            <div");

WriteLiteral(" style=\"font-size: 0.8em; color: #999;\"");

WriteLiteral(">\r\n                Max 200 characters\r\n            </div>\r\n        </div>" +
"\r\n    </div>\r\n</div>\r\n<div");

WriteLiteral(" id=\"ContactMeSuccess\"");

WriteLiteral(" style=\"display: none;\"");

WriteLiteral(">\r\n    <div>\r\n        <p>\r\n            Your contact request has been successfully" +
" sent.\r\n        </p>\r\n        <p>\r\n            A member of our staff will contact you" +
" during your preferred times to assist in booking an appointment.\r\n        </p>\r\n  " +
"  </div>\r\n</div>\r\n");

        }
    }
}
#pragma warning restore 1591
