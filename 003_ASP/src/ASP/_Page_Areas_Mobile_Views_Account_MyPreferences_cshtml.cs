#pragma warning disable 1591

namespace ASP
{
    #line 1 "..\..\..\Areas\Mobile\Views\Account\MyPreferences.cshtml"
    
    #line default
    #line hidden
    
    #line 2 "..\..\..\Areas\Mobile\Views\Account\MyPreferences.cshtml"
    using Newtonsoft.Json;
    
    #line default
    #line hidden
    
    #line 3 "..\..\..\Areas\Mobile\Views\Account\MyPreferences.cshtml"
    using BookingGateway.Utilities;
    
    #line default
    #line hidden
    
    #line 4 "..\..\..\Areas\Mobile\Views\Account\MyPreferences.cshtml"
    
    #line default
    #line hidden
    
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Globalization;
    using System.IO;
    using System.Threading;
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.UI;
    using BookingGateway;
    
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "2.0.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Areas/Mobile/Views/Account/MyPreferences.cshtml")]
    public class _Page_Areas_Mobile_Views_Account_MyPreferences_cshtml : System.Web.Mvc.WebViewPage<dynamic>
    {
        public _Page_Areas_Mobile_Views_Account_MyPreferences_cshtml()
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
WriteLiteral("\r\n");

            
            #line 6 "..\..\..\Areas\Mobile\Views\Account\MyPreferences.cshtml"
  
    
    #line default
    #line hidden
    
    #line 7 "..\..\..\Areas\Mobile\Views\Account\MyPreferences.cshtml"
ViewBag.Title = "My Preferences";

    
    #line default
    #line hidden
    
    #line 8 "..\..\..\Areas\Mobile\Views\Account\MyPreferences.cshtml"
System.Globalization.TextInfo textInfo = System.Threading.Thread.CurrentThread.CurrentCulture.TextInfo;

    
    #line default
    #line hidden
    
    #line 9 "..\..\..\Areas\Mobile\Views\Account\MyPreferences.cshtml"
string clientDescription = textInfo.ToTitleCase(GlobalConfig.DisplayClientDesc);

    
    #line default
    #line hidden
    
    #line 10 "..\..\..\Areas\Mobile\Views\Account\MyPreferences.cshtml"
bool isMobile = new ClinicUtility().IsMobile(Request, Session);

    
    #line default
    #line hidden
WriteLiteral("\r\n\r\n");

            
            #line 12 "..\..\..\Areas\Mobile\Views\Account\MyPreferences.cshtml"
 if (!isMobile)
{ 

            
            #line default
            #line hidden
WriteLiteral("    <style>\r\n        .MyPrefrerencesButton {\r\n            width: 250px;\r\n            height: 30px;\r\n            padding-top: 3px;\r\n        }\r\n        #UpdateEmailAddressDialog input[type=\"text\"], #UpdateEmailAddressDialog input[type=\"" +
"password\"],\r\n        #ChangePasswordDialog input[type=\"text\"], #ChangePasswordDialog inp" +
"ut[type=\"password\"]{\r\n            width: 100%;\r\n        }\r\n    </style>\r\n");

            
            #line 26 "..\..\..\Areas\Mobile\Views\Account\MyPreferences.cshtml"
}

            
            #line default
            #line hidden
WriteLiteral("\r\n<script");

WriteLiteral(" type=\"text/javascript\"");

WriteLiteral(">\r\n    function ShowError(heading, message) {\r\n        $(\"#ErrorBarHeading\").text(" +
"heading);\r\n        $(\"#ErrorBarMessage\").text(message);\r\n\r\n        $(\'#ErrorBar\').anim" +
"ate({ top: 50 }, function () {\r\n            setTimeout(function () { $(\'#ErrorBar\')." +
"animate({ top: -30 }); }, 5000);\r\n        });\r\n    }\r\n\r\n    function ShowSuccess(hea" +
"ding, message) {\r\n        $(\"#SuccessBarHeading\").text(heading);\r\n        $(\"#Success" +
"BarMessage\").text(message);\r\n\r\n        $(\'#SuccessBar\').animate({ top: 50 }, function" +
" () {\r\n            setTimeout(function () { $(\'#SuccessBar\').animate({ top: -30 }); }," +
" 5000);\r\n        });\r\n    }\r\n\r\n    $(function(){\r\n        $(\'#UpdateEmailAddress\').cl" +
"ick(function(){\r\n            $(\'#UpdateEmailAddressDialog\').mobiscroll().widget({\r\n   " +
"             display: \'center\',\r\n                buttons: [{\r\n                    tex" +
"t: \'&times;\',\r\n                    handler: \'cancel\',\r\n                    cssClass: " +
"\'mobiscrollWidgetXButton\'\r\n                }],\r\n                cssClass: \'mobiscrollWidget" +
"\',\r\n                onBeforeClose: function (event, inst) {\r\n                    if" +
" (event.button == \'set\') {\r\n                        return false;\r\n                  " +
"  }\r\n                },\r\n                onShow: AllowMobiScrollScrolling\r\n          " +
"  }).mobiscroll(\'show\');\r\n        });\r\n\r\n        $(\'#ChangePassword\').click(function(" +
"){\r\n            $(\'#ChangePasswordDialog\').mobiscroll().widget({\r\n                disp" +
"lay: \'center\',\r\n                buttons: [{\r\n                    text: \'&times;\',\r\n   " +
"                 handler: \'cancel\',\r\n                    cssClass: \'mobiscrollWidgetXBu" +
"tton\'\r\n                }],\r\n                cssClass: \'mobiscrollWidget\',\r\n          " +
"      onBeforeClose: function (event, inst) {\r\n                    if (event.button" +
" == \'set\') {\r\n                        return false;\r\n                    }\r\n         " +
"       },\r\n                onShow: AllowMobiScrollScrolling\r\n            }).mobiscroll" +
"(\'show\');\r\n        });\r\n    })\r\n</script>\r\n\r\n<h3><span");

WriteLiteral(" class=\"ThemeText\"");

WriteLiteral(">My Preferences:</span> Home</h3>\r\n\r\n<div");

WriteLiteral(" class=\"link-section\"");

WriteLiteral(">\r\n    <h4");

WriteLiteral(" class=\"ThemeText\"");

WriteLiteral(">My Linked ");

            
            #line 96 "..\..\..\Areas\Mobile\Views\Account\MyPreferences.cshtml"
     Write(clientDescription);

            
            #line default
            #line hidden
WriteLiteral("s</h4>\r\n    <p");

WriteLiteral(" style=\"margin-bottom: 10px;\"");

WriteLiteral(">\r\n        Using linked ");

            
            #line 98 "..\..\..\Areas\Mobile\Views\Account\MyPreferences.cshtml"
             Write(clientDescription.ToLower());

            
            #line default
            #line hidden
WriteLiteral("s allows you to make online bookings on another ");

            
            #line 98 "..\..\..\Areas\Mobile\Views\Account\MyPreferences.cshtml"
                                                                                  Write(clientDescription.ToLower());

            
            #line default
            #line hidden
WriteLiteral("\'s behalf, such as a child or partner.\r\n        View the My Linked ");

            
            #line 99 "..\..\..\Areas\Mobile\Views\Account\MyPreferences.cshtml"
                     Write(clientDescription);

            
            #line default
            #line hidden
WriteLiteral("s section to check the status of currently linked ");

            
            #line 99 "..\..\..\Areas\Mobile\Views\Account\MyPreferences.cshtml"
                                                                               Write(clientDescription.ToLower());

            
            #line default
            #line hidden
WriteLiteral("s on this account or register a new linked ");

            
            #line 99 "..\..\..\Areas\Mobile\Views\Account\MyPreferences.cshtml"
                                                                                                         Write(clientDescription.ToLower());

            
            #line default
            #line hidden
WriteLiteral(".\r\n    </p>\r\n    <a");

WriteLiteral(" href=\"MyLinkedClients\"");

WriteLiteral(" class=\"MyPrefrerencesButton btn btn-primary btn-lg btn-block\"");

WriteLiteral(">View My Linked ");

            
            #line 101 "..\..\..\Areas\Mobile\Views\Account\MyPreferences.cshtml"
                                                                                                                                                      Write(clientDescription);

            
            #line default
            #line hidden
WriteLiteral("s</a>\r\n</div>\r\n<div");

WriteLiteral(" class=\"link-section\"");

WriteLiteral(">\r\n    <h4");

WriteLiteral(" class=\"ThemeText\"");

WriteLiteral(">Change My Email Address</h4>\r\n    <p");

WriteLiteral(" style=\"margin-bottom: 10px;\"");

WriteLiteral(">\r\n        This will change the email address used to login to this site and receiv" +
"e new appointment notifications.\r\n    </p>\r\n    <button");

WriteLiteral(" id=\"UpdateEmailAddress\"");

WriteLiteral(" class=\"MyPrefrerencesButton btn btn-primary btn-lg btn-block\"");

WriteLiteral(">Change Email</button>\r\n</div>\r\n<div");

WriteLiteral(" class=\"link-section\"");

WriteLiteral(">\r\n    <h4");

WriteLiteral(" class=\"ThemeText\"");

WriteLiteral(">Change My Password</h4>\r\n    <p");

WriteLiteral(" style=\"margin-bottom: 10px;\"");

WriteLiteral(">\r\n        This will change the password used to login to this site.\r\n    </p>\r\n " +
"   <button");

WriteLiteral(" id=\"ChangePassword\"");

WriteLiteral(" class=\"MyPrefrerencesButton btn btn-primary btn-lg btn-block\"");

WriteLiteral(">Change Password</button>\r\n</div>\r\n\r\n");

            
            #line 136 "..\..\..\Areas\Mobile\Views\Account\MyPreferences.cshtml"
 if (isMobile)
{ 

            
            #line default
            #line hidden
WriteLiteral("    <input");

WriteLiteral(" type=\"button\"");

WriteLiteral(" id=\"BackToMyAppointments\"");

WriteLiteral(" value=\"My Appointments\"");

WriteLiteral(" class=\"btn btn-primary btn-lg btn-block\"");

WriteAttribute("onclick", Tuple.Create(" onclick=\"", 4299), Tuple.Create("\"", 4373)
            
            #line 138 "..\..\..\Areas\Mobile\Views\Account\MyPreferences.cshtml"
, Tuple.Create(Tuple.Create("", 4309), Tuple.Create<System.Object, System.Int32>("location.href=\'"
            
            #line default
            #line hidden
, 4309), true)
            
            #line 138 "..\..\..\Areas\Mobile\Views\Account\MyPreferences.cshtml"
, Tuple.Create(Tuple.Create("", 4324), Tuple.Create<System.Object, System.Int32>(Url.Action("Index", "MyAppointmentsAndClasses")
            
            #line default
            #line hidden
, 4324), false)
, Tuple.Create(Tuple.Create("", 4372), Tuple.Create<System.Object, System.Int32>("\'"
            
            #line default
            #line hidden
, 4372), true)
);

WriteLiteral(" />\r\n");

            
            #line 139 "..\..\..\Areas\Mobile\Views\Account\MyPreferences.cshtml"
}

            
            #line default
            #line hidden
WriteLiteral("\r\n");

            
            #line 141 "..\..\..\Areas\Mobile\Views\Account\MyPreferences.cshtml"
Html.RenderAction("ChangePassword");

            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n");

            
            #line 143 "..\..\..\Areas\Mobile\Views\Account\MyPreferences.cshtml"
Html.RenderAction("UpdateEmailAddress");

            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n<div");

WriteLiteral(" class=\"SideContent\"");

WriteLiteral(">\r\n");

            
            #line 146 "..\..\..\Areas\Mobile\Views\Account\MyPreferences.cshtml"
     if (!isMobile)
    { 

            
            #line default
            #line hidden
WriteLiteral("        <div");

WriteLiteral(" id=\"LoginAndNameDisplay\"");

WriteLiteral(" style=\"height: 40px; line-height: 40px;\"");

WriteLiteral(">\r\n            <div");

WriteLiteral(" id=\"namedisplay\"");

WriteLiteral(">\r\n");

WriteLiteral("                ");

            
            #line 149 "..\..\..\Areas\Mobile\Views\Account\MyPreferences.cshtml"
           Write(Html.Partial("~/Views/Shared/_NamePartial.cshtml"));

            
            #line default
            #line hidden
WriteLiteral("\r\n            </div>\r\n            <div");

WriteLiteral(" id=\"logindisplay\"");

WriteLiteral(">\r\n");

WriteLiteral("                ");

            
            #line 152 "..\..\..\Areas\Mobile\Views\Account\MyPreferences.cshtml"
           Write(Html.Partial("~/Views/Shared/_LogOnPartial.cshtml"));

            
            #line default
            #line hidden
WriteLiteral("\r\n            </div>\r\n        </div>\r\n");

            
            #line 155 "..\..\..\Areas\Mobile\Views\Account\MyPreferences.cshtml"
    }

            
            #line default
            #line hidden
WriteLiteral("    <div");

WriteLiteral(" id=\"contactusdisplay\"");

WriteLiteral(" class=\"EnableJScrollPane\"");

WriteAttribute("style", Tuple.Create(" style=\"", 4945), Tuple.Create("\"", 5008)
            
            #line 156 "..\..\..\Areas\Mobile\Views\Account\MyPreferences.cshtml"
, Tuple.Create(Tuple.Create("", 4953), Tuple.Create<System.Object, System.Int32>(!isMobile ? "height: 340px; margin-bottom: 5px;" : ""
            
            #line default
            #line hidden
, 4953), false)
);

WriteLiteral(">\r\n");

            
            #line 157 "..\..\..\Areas\Mobile\Views\Account\MyPreferences.cshtml"
   Html.RenderAction("ContactUs", "Home");

            
            #line default
            #line hidden
WriteLiteral("\r\n    </div>\r\n");

            
            #line 159 "..\..\..\Areas\Mobile\Views\Account\MyPreferences.cshtml"
    if (!isMobile)
    { 

            
            #line default
            #line hidden
WriteLiteral("        <div");

WriteLiteral(" class=\"navigationverticalsep\"");

WriteLiteral("></div>\r\n");

WriteLiteral("        <input");

WriteLiteral(" type=\"button\"");

WriteLiteral(" id=\"BackToMyAppointments\"");

WriteLiteral(" value=\"My Appointments\"");

WriteLiteral(" class=\"btn btn-primary btn-lg btn-block\"");

WriteAttribute("onclick", Tuple.Create(" onclick=\"", 5276), Tuple.Create("\"", 5350)
            
            #line 162 "..\..\..\Areas\Mobile\Views\Account\MyPreferences.cshtml"
, Tuple.Create(Tuple.Create("", 5286), Tuple.Create<System.Object, System.Int32>("location.href=\'"
            
            #line default
            #line hidden
, 5286), true)
            
            #line 162 "..\..\..\Areas\Mobile\Views\Account\MyPreferences.cshtml"
, Tuple.Create(Tuple.Create("", 5301), Tuple.Create<System.Object, System.Int32>(Url.Action("Index", "MyAppointmentsAndClasses")
            
            #line default
            #line hidden
, 5301), false)
, Tuple.Create(Tuple.Create("", 5349), Tuple.Create<System.Object, System.Int32>("\'"
            
            #line default
            #line hidden
, 5349), true)
);

WriteLiteral(" />\r\n");

            
            #line 163 "..\..\..\Areas\Mobile\Views\Account\MyPreferences.cshtml"
    }

            
            #line default
            #line hidden
WriteLiteral("</div>");

// The bars that ShowError and ShowSuccess fill and slide in (styled in ~/Content/Site.css).
WriteLiteral("\r\n<div id=\"ErrorBar\"><b id=\"ErrorBarHeading\"></b> <span id=\"ErrorBarMessage\"></span></div>\r\n" +
"<div id=\"SuccessBar\"><b id=\"SuccessBarHeading\"></b> <span id=\"SuccessBarMessage\"></span></div>\r\n");

        }
    }
}
#pragma warning restore 1591
