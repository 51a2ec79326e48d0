namespace ASP {
    using System;
    using System.Globalization;
    using System.Linq;
    using System.Threading;
    using BookingGateway.Models;
    using BookingGateway.Utilities;
    using System.Reflection.Emit;
    using System.Web;
    using System.Web.Optimization;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using System.Web.Helpers;
    using System.Web.WebPages;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "2.0.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Areas/Mobile/Views/Account/Register.cshtml")]
    public class _Page_Areas_Mobile_Views_Account_Register_cshtml : System.Web.Mvc.WebViewPage<BookingGateway.Models.BGPendingClient> {
        public _Page_Areas_Mobile_Views_Account_Register_cshtml() {
        }
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        public override void Execute() {
Write(Styles.Render("~/Content/RegisterMobile"));

WriteLiteral("\r\n\r\n");

            
            #line 8 "..\..\Areas\Mobile\Views\Account\Register.cshtml"
 
    var ri = Thread.CurrentThread.CurrentCulture.TextInfo;
    var AllowBookingsForNewRegistrationsEnabled = GlobalConfig.AllowBookingsForNewRegistrations;
    bool IsMobile = new ClinicUtility().IsMobile(Request, Session);

            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n<script>\r\n    $(function(){\r\n        $(\'.RadioTable input:radio\').unifor" +
"m();\r\n\r\n        $(\'.RadioTableContainer\').click(function () {\r\n            $(\'[n" +
"ame=\"ExistingClient\"]\').removeAttr(\'checked\');\r\n            $(this).find(\'input" +
":radio:first\').prop(\'checked\', true);\r\n\r\n            $(\'.RadioTableContainer\')" +
".removeClass(\'ThemeButton\');\r\n            $(this).addClass(\'ThemeButton\');\r\n\r\n   " +
"         $.uniform.update();\r\n        });\r\n        $(\'.RadioTableContainer\')." +
"find(\'.checked\').closest(\'.RadioTableContainer\').addClass(\'ThemeButton\');\r\n\r\n   " +
"     $(\'#RegisterContainer\').find(\'#Register\').click(function () {\r\n            V" +
"alidatePersonalDetails(true, function (result) {\r\n                if (!result" +
") {\r\n                    return;\r\n                } else {\r\n                    if" +
" ($(\'#NoPreference\').is(\':checked\')) {\r\n                        $(\'#DaysContent\')" +
".find(\'input:checkbox\').prop(\'checked\', true);\r\n                        $(\'#DaysCo" +
"ntent\').find(\'input:hidden\').val(true);\r\n                    }\r\n               " +
"     $(\'#RegisterContainer\').find(\'form\').submit();\r\n                }\r\n        " +
"    })\r\n        });\r\n\r\n        $(\'#PreferredTimeDropDown\').change(function () " +
"{\r\n            var self = $(this);\r\n            self.removeClass(\"PreferredTim" +
"eChoiceTrue\").removeClass(\"PreferredTimeChoiceFalse\").removeClass(\"PreferredTi" +
"meChoiceUnset\");\r\n\r\n            if (self.val() == \'true\') {\r\n                $" +
"(\'#NoPreference\').removeAttr(\'checked\');\r\n                $(\'#ContactTimeSpecif" +
"y\').attr(\'checked\', \'checked\').click();\r\n\r\n                $(\'#DaysContent\').sho" +
"w(400, function () {\r\n                    var top = 999;\r\n");

            
            #line 55 "..\..\Areas\Mobile\Views\Account\Register.cshtml"
                    
            
            #line default
            #line hidden
            
            #line 55 "..\..\Areas\Mobile\Views\Account\Register.cshtml"
                     if (IsMobile) {
            
            #line default
            #line hidden
WriteLiteral("                        ");

WriteLiteral("$(\'html, body\').animate({ scrollTop: top }, 200);\r\n");

            
            #line 57 "..\..\Areas\Mobile\Views\Account\Register.cshtml"
                    } else {
            
            #line default
            #line hidden
WriteLiteral("                        ");

WriteLiteral("$(\'#RegisterContainer\').data(\'jsp\').scrollTo(0, top);\r\n");

            
            #line 59 "..\..\Areas\Mobile\Views\Account\Register.cshtml"
                    }
            
            #line default
            #line hidden
WriteLiteral("                });\r\n                self.addClass(\"PreferredTimeChoiceTrue" +
"\");\r\n            } else {\r\n                $(\'#ContactTimeSpecify\').removeAttr" +
"(\'checked\');\r\n                $(\'#NoPreference\').attr(\'checked\', \'checked\').clic" +
"k();\r\n                self.addClass(\"PreferredTimeChoiceFalse\");\r\n\r\n             " +
"   $(\'#DaysContent\').hide(400);\r\n            }\r\n        });\r\n\r\n        $(\'#Home" +
"Button\').hide().after($(\'#GuestLoginActivateButton\').show());\r\n\r\n        // add " +
"required asterisk\r\n        $(\'#RegisterContainer\').find(\'#Password\').attr(\"plac" +
"eholder\", $(\'#Password\').attr(\"placeholder\") + \"*\");\r\n        $(\'#RegisterConta" +
"iner\').find(\'#ConfirmPassword\').attr(\"placeholder\", $(\'#ConfirmPassword\').attr(\"" +
"placeholder\") + \"*\");\r\n    });\r\n</script>\r\n\r\n<button type=\"button\" id=\"GuestLo" +
"ginActivateButton\" class=\"GuestLoginActivateButton ThemeButton mbsc-ic mbsc-ic" +
"-fa-chevron-up\" style=\"display: none;\">Login</button>\r\n\r\n");

            
            #line 104 "..\..\Areas\Mobile\Views\Account\Register.cshtml"
 if (!Request.RawUrl.ToLower().Contains("/account/logon")) { 
            
            #line default
            #line hidden
WriteLiteral("    <div class=\"SideContent\">\r\n");

WriteLiteral("        ");

            
            #line 106 "..\..\Areas\Mobile\Views\Account\Register.cshtml"
   Write(Html.Partial("LogOnPartial"));

            
            #line default
            #line hidden
WriteLiteral("\r\n");

            
            #line 107 "..\..\Areas\Mobile\Views\Account\Register.cshtml"
        if (IsMobile) {
            
            #line default
            #line hidden
WriteLiteral("            <a id=\"BackToLogin\" class=\"ThemeText\" onclick=\"location.href=\'");

            
            #line 108 "..\..\Areas\Mobile\Views\Account\Register.cshtml"
                                                         Write(Url.Action("LogOn", "Account"));

            
            #line default
            #line hidden
WriteLiteral("\'\">Back To Home</a>\r\n");

            
            #line 109 "..\..\Areas\Mobile\Views\Account\Register.cshtml"
        } else {
            
            #line default
            #line hidden
WriteLiteral("            <input type=\"button\" id=\"BackToMyAppointments\" value=\"Back To Hom" +
"e\" class=\"btn btn-primary btn-lg btn-block\" onclick=\"location.href=\'");

            
            #line 110 "..\..\Areas\Mobile\Views\Account\Register.cshtml"
                                                                                                           Write(Url.Action("LogOn"));

            
            #line default
            #line hidden
WriteLiteral("\'\" />\r\n");

            
            #line 111 "..\..\Areas\Mobile\Views\Account\Register.cshtml"
        }
            
            #line default
            #line hidden
WriteLiteral("        <script>\r\n            $(function () {\r\n                $(\'#Guest" +
"RegisterBenefitsSummary\').after($(\'#BackToLogin\'));\r\n            })\r\n        <" +
"/script>\r\n    </div>\r\n");

            
            #line 117 "..\..\Areas\Mobile\Views\Account\Register.cshtml"
}

            
            #line default
            #line hidden
WriteLiteral("<div id=\"RegisterContainer\" class=\"RegisterContainer");

WriteLiteral(" ");

            
            #line 118 "..\..\Areas\Mobile\Views\Account\Register.cshtml"
                              Write(IsMobile ? "" : "EnableJScrollPane");

            
            #line default
            #line hidden
WriteLiteral("\" style=\"");

            
            #line 118 "..\..\Areas\Mobile\Views\Account\Register.cshtml"
                                                                      Write(IsMobile ? "" : "height: 530px;");

            
            #line default
            #line hidden
WriteLiteral("\">\r\n    <div id=\"RegisterContainerInner\" class=\"RegisterContainerInner\">\r\n");

            
            #line 120 "..\..\Areas\Mobile\Views\Account\Register.cshtml"
 using (Html.BeginForm("Register", "Account", new { Area = IsMobile ? "Mobile" : "" })) {
            
            #line default
            #line hidden
WriteLiteral("            <fieldset>\r\n                <h3 id=\"Heading\" class=\"MobileHeading" +
" ThemeText\">Don\'t have an account?</h3>\r\n                <p id=\"RegisterBenef" +
"itsDescription\" class=\"RegisterBenefitsDescription\">Register an account to st" +
"art managing your appointments online.</p>\r\n                <p id=\"HaveYouBeenH" +
"ereBeforeDescription\" class=\"HaveYouBeenHereBeforeDescription\">Have you seen u" +
"s before?</p>\r\n\r\n                <div class=\"ExistingHolder\">\r\n                 " +
"   <div class=\"RadioTableContainer\">\r\n                        <div class=\"Ra" +
"dioTable\">\r\n                            <span>");

            
            #line 128 "..\..\Areas\Mobile\Views\Account\Register.cshtml"
                             Write(Html.RadioButtonFor(m => m.ExistingClient, "true"));

            
            #line default
            #line hidden
WriteLiteral("</span>\r\n                            <span>Yes, I am an existing ");

            
            #line 129 "..\..\Areas\Mobile\Views\Account\Register.cshtml"
                                                   Write(GlobalConfig.DisplayClientDesc);

            
            #line default
            #line hidden
WriteLiteral(".</span>\r\n                        </div>\r\n                    </div>\r\n   " +
"                 <div class=\"RadioTableContainer\">\r\n                        " +
"<div class=\"RadioTable\">\r\n                            <span>");

            
            #line 133 "..\..\Areas\Mobile\Views\Account\Register.cshtml"
                             Write(Html.RadioButtonFor(m => m.ExistingClient, "false"));

            
            #line default
            #line hidden
WriteLiteral("</span>\r\n                            <span>No, I am a new ");

            
            #line 134 "..\..\Areas\Mobile\Views\Account\Register.cshtml"
                                            Write(GlobalConfig.DisplayClientDesc);

            
            #line default
            #line hidden
WriteLiteral(".</span>\r\n                        </div>\r\n                    </div>\r\n      " +
"              <div class=\"ValidationMessage Required\">Required</div>\r\n       " +
"         </div>\r\n\r\n");

WriteLiteral("                ");

            
            #line 140 "..\..\Areas\Mobile\Views\Account\Register.cshtml"
           Write(Html.Partial("PersonalDetails"));

            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n");

            
            #line 142 "..\..\Areas\Mobile\Views\Account\Register.cshtml"
                if (!AllowBookingsForNewRegistrationsEnabled) {
            
            #line default
            #line hidden
WriteLiteral("                    <p id=\"SpecifyTimeDesc\" class=\"SpecifyTimeDesc\">Let us k" +
"now the best time to contact you to confirm your registration:</p>\r\n");

WriteLiteral("                    <input type=\"radio\" id=\"NoPreference\" name=\"Preferre" +
"dTimes\" checked=\"checked\" style=\"display:none;\" />\r\n");

WriteLiteral("                    <input type=\"radio\" id=\"ContactTimeSpecify\" name" +
"=\"PreferredTimes\" style=\"display:none;\" />\r\n");

WriteLiteral("                    <div class=\"form-group form-group-preferredcontact" +
"time\">\r\n                        <div class=\"form-group-half\">\r\n              " +
"              <span id=\"PreferredTimeDropDownIcon\" class=\"mbsc-ic mbsc-ic-clock" +
"\"></span>\r\n                            <select id=\"PreferredTimeDropDown\" class" +
"=\"PreferredTimeDropDown form-control PreferredTimeChoiceUnset\">\r\n              " +
"                  <option value=\"unset\" selected=\"selected\" disabled=\"disabled" +
"\">Preferred Contact Time</option>\r\n                                <option valu" +
"e=\"false\">ASAP</option>\r\n                                <option value=\"true\">S" +
"pecify</option>\r\n                            </select>\r\n                        <" +
"/div>\r\n                    </div>\r\n");

WriteLiteral("                    <div id=\"DaysContent\" style=\"display:none; margin" +
"-bottom: 10px;\">\r\n");

WriteLiteral("                        ");

            
            #line 166 "..\..\Areas\Mobile\Views\Account\Register.cshtml"
                   Write(Html.TextBoxFor(m => m.PreferredContactTime, new { placeholder = "200", @class = "form-control", ng_placeholder = string.Format("e.g. {0} 2 - 5", DateTime.Today.DayOfWeek) }));

            
            #line default
            #line hidden
WriteLiteral("\r\n                    </div>\r\n");

            
            #line 168 "..\..\Areas\Mobile\Views\Account\Register.cshtml"
                }

            
            #line default
            #line hidden
WriteLiteral("\r\n                <input type=\"button\" id=\"Register\" value=\"Register Now\" clas" +
"s=\"btn btn-primary btn-lg btn-block\" />\r\n");

            
            #line 172 "..\..\Areas\Mobile\Views\Account\Register.cshtml"
                if (IsMobile) {
            
            #line default
            #line hidden
WriteLiteral("                    <input type=\"button\" id=\"BackToMyAppointments\" value=\"" +
"Back To Home\" class=\"btn btn-primary btn-lg btn-block\" onclick=\"location.href=" +
"\'");

            
            #line 173 "..\..\Areas\Mobile\Views\Account\Register.cshtml"
                                                                                                                                                              Write(Url.Action("LogOn"));

            
            #line default
            #line hidden
WriteLiteral("\'\" />\r\n");

            
            #line 174 "..\..\Areas\Mobile\Views\Account\Register.cshtml"
                }
            
            #line default
            #line hidden
WriteLiteral("            </fieldset>\r\n");

            
            #line 176 "..\..\Areas\Mobile\Views\Account\Register.cshtml"
}

            
            #line default
            #line hidden
WriteLiteral("    </div>\r\n</div>");

        }
    }
}
#pragma warning restore 1591
