namespace ASP {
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
    
    #line 1 "..\..\Areas\Mobile\Views\Account\ActivateDone.cshtml"
    
    #line default
    #line hidden
    
    #line 1 "..\..\Areas\Mobile\Views\Account\ActivateDone.cshtml"
    using System.IO;
    
    #line default
    #line hidden
    
    #line 5 "..\..\Areas\Mobile\Views\Account\ActivateDone.cshtml"
    using System.Security.Cryptography;
    
    #line default
    #line hidden
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.WebPages.Razor", "3.0.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Areas/Mobile/Views/Account/ActivateDone.cshtml")]
    public class _Page_Areas_Mobile_Views_Account_ActivateDone_cshtml : System.Web.Mvc.WebViewPage<dynamic> {
        public _Page_Areas_Mobile_Views_Account_ActivateDone_cshtml() {
        }
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        public override void Execute() {
            
            #line 1 "..\..\Areas\Mobile\Views\Account\ActivateDone.cshtml"
  
    
    #line default
    #line hidden
    
    #line 1 "..\..\Areas\Mobile\Views\Account\ActivateDone.cshtml"
ViewBag.Title = "Activate New Account";

            
            #line default
            #line hidden
            
            #line 2 "..\..\Areas\Mobile\Views\Account\ActivateDone.cshtml"
bool mobile = new BookingGateway.Utilities.ClinicUtility().IsMobile(Request, Session);

            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n<style>\r\n    .ActivateAccountButton {\r\n        margin-top: 10px;\r\n    }\r\n    ." +
"InformationMobile{\r\n        margin: 0;\r\n    }\r\n</style>\r\n\r\n");

            
            #line 24 "..\..\Areas\Mobile\Views\Account\ActivateDone.cshtml"
 if (!mobile) {

            
            #line default
            #line hidden
WriteLiteral("    <style>\r\n        .ActivateAccountButton {\r\n            width: 220px !import" +
"ant;\r\n            height: 30px;\r\n            padding-top: 3px;\r\n        }\r\n  " +
"      .ContactMobile, .OpeningHoursMobile{\r\n            margin: 0 !important;" +
"\r\n            padding: 0 !important;\r\n        }\r\n        .jspVerticalBar{" +
"\r\n            right: 8px !important;\r\n        }\r\n    </style>\r\n");

            
            #line 39 "..\..\Areas\Mobile\Views\Account\ActivateDone.cshtml"
}

            
            #line default
            #line hidden
WriteLiteral("\r\n<h3><span");

WriteLiteral(" class=\"ThemeText\"");

WriteLiteral(">My Account:</span> Activate New Account</h3>\r\n\r\n");

            
            #line 42 "..\..\Areas\Mobile\Views\Account\ActivateDone.cshtml"
 if (ViewBag.Success == true) {

            
            #line default
            #line hidden
WriteLiteral("    <script");

WriteLiteral(" type=\"text/javascript\"");

WriteLiteral(">\r\n        $(function() {\r\n            $(\'#Ok\').button();\r\n        });\r\n    </scr" +
"ipt>\r\n");

WriteLiteral("    <p");

WriteLiteral(" class=\"InformationMobile ThemeTextInfo\"");

WriteLiteral(">Your password has been successfully set and your account has been activated.</p>\r\n" +
"");

WriteLiteral("    <div");

WriteLiteral(" class=\"Content\"");

WriteLiteral(">\r\n");

            
            #line 54 "..\..\Areas\Mobile\Views\Account\ActivateDone.cshtml"
        
        
            
            #line default
            #line hidden
            
            #line 54 "..\..\Areas\Mobile\Views\Account\ActivateDone.cshtml"
         if (ViewBag.AutoLogin) {

            
            #line default
            #line hidden
WriteLiteral("            <p>You have automatically been logged in.</p>\r\n");

            
            #line 56 "..\..\Areas\Mobile\Views\Account\ActivateDone.cshtml"
            if (((BookingGateway.Utilities.Config)Session["Config"]).DefaultToMyClasses &&
            ((BookingGateway.Utilities.Config)Session["Config"]).ShowMyClasses) {

            
            #line default
            #line hidden
WriteLiteral("                <input");

WriteLiteral(" id=\"Ok\"");

WriteLiteral(" type=\"button\"");

WriteAttribute("onclick", Tuple.Create(" onclick=\"", 1362), Tuple.Create("\"", 1421)
, Tuple.Create(Tuple.Create("", 1372), Tuple.Create("location.href=\'", 1372), true)
, Tuple.Create(Tuple.Create("", 1387), Tuple.Create<System.Object, System.Int32>(Url.Action("Index", "MyClasses")
, 1387), false)
, Tuple.Create(Tuple.Create("", 1420), Tuple.Create("\'", 1420), true));

WriteLiteral(" class=\"ActivateAccountButton btn btn-primary btn-lg btn-block\"");

WriteAttribute("value", Tuple.Create(" value=\"", 1485), Tuple.Create("\"", 1540)
, Tuple.Create(Tuple.Create("", 1493), Tuple.Create("Go", 1493), true)
, Tuple.Create(Tuple.Create(" ", 1495), Tuple.Create("To", 1496), true)
, Tuple.Create(Tuple.Create(" ", 1498), Tuple.Create("My", 1499), true)
, Tuple.Create(Tuple.Create(" ", 1501), Tuple.Create<System.Object, System.Int32>(BookingGateway.Utilities.GlobalConfig.DisplayClassDescPlural
, 1502), false));

WriteLiteral(" />\r\n");

            
            #line 60 "..\..\Areas\Mobile\Views\Account\ActivateDone.cshtml"
            } else if (((
         BookingGateway.Utilities.Config)Session["Config"]).ShowMyAppointments) {

            
            #line default
            #line hidden
WriteLiteral("                <input");

WriteLiteral(" id=\"Ok\"");

WriteLiteral(" type=\"button\"");

WriteAttribute("onclick", Tuple.Create(" onclick=\"", 1691), Tuple.Create("\"", 1755)
, Tuple.Create(Tuple.Create("", 1701), Tuple.Create("location.href=\'", 1701), true)
, Tuple.Create(Tuple.Create("", 1716), Tuple.Create<System.Object, System.Int32>(Url.Action("Index", "MyAppointments")
, 1716), false)
, Tuple.Create(Tuple.Create("", 1754), Tuple.Create("\'", 1754), true));

WriteLiteral(" class=\"ActivateAccountButton btn btn-primary btn-lg btn-block\"");

WriteLiteral(" value=\"Go To My Appointments\"");

WriteLiteral(" />\r\n");

            
            #line 62 "..\..\Areas\Mobile\Views\Account\ActivateDone.cshtml"
            } else
            {

            
            #line default
            #line hidden
WriteLiteral("                <input");

WriteLiteral(" id=\"Ok\"");

WriteLiteral(" type=\"button\"");

WriteAttribute("onclick", Tuple.Create(" onclick=\"", 1947), Tuple.Create("\"", 2012)
, Tuple.Create(Tuple.Create("", 1957), Tuple.Create("location.href=\'", 1957), true)
, Tuple.Create(Tuple.Create("", 1972), Tuple.Create<System.Object, System.Int32>(Url.Action("MyPreferences", "Account")
, 1972), false)
, Tuple.Create(Tuple.Create("", 2011), Tuple.Create("\'", 2011), true));

WriteLiteral(" class=\"ActivateAccountButton btn btn-primary btn-lg btn-block\"");

WriteLiteral(" value=\"Go To My Preferences\"");

WriteLiteral(" />\r\n");

            
            #line 66 "..\..\Areas\Mobile\Views\Account\ActivateDone.cshtml"
            }

            
            #line default
            #line hidden
            
            #line 67 "..\..\Areas\Mobile\Views\Account\ActivateDone.cshtml"
        } else {

            
            #line default
            #line hidden
WriteLiteral("            <input");

WriteLiteral(" id=\"Ok\"");

WriteLiteral(" type=\"button\"");

WriteAttribute("onclick", Tuple.Create(" onclick=\"", 2201), Tuple.Create("\"", 2258)
, Tuple.Create(Tuple.Create("", 2211), Tuple.Create("location.href=\'", 2211), true)
, Tuple.Create(Tuple.Create("", 2226), Tuple.Create<System.Object, System.Int32>(Url.Action("LogOn", "Account")
, 2226), false)
, Tuple.Create(Tuple.Create("", 2257), Tuple.Create("\'", 2257), true));

WriteLiteral(" class=\"ActivateAccountButton btn btn-primary btn-lg btn-block\"");

WriteLiteral(" value=\"Go To Login\"");

WriteLiteral(" />\r\n");

            
            #line 69 "..\..\Areas\Mobile\Views\Account\ActivateDone.cshtml"
        }
        
        
            
            #line default
            #line hidden
WriteLiteral("    </div>\r\n");

            
            #line 71 "..\..\Areas\Mobile\Views\Account\ActivateDone.cshtml"
} else {

            
            #line default
            #line hidden
WriteLiteral("    <script");

WriteLiteral(" type=\"text/javascript\"");

WriteLiteral(">\r\n        $(function() {\r\n            $(\'#Back\').button();\r\n        });\r\n    </s" +
"cript>\r\n");

WriteLiteral("    <p");

WriteLiteral(" class=\"InformationMobile ThemeTextInfo\"");

WriteLiteral(">Account activation was unsuccessful.</p>\r\n");

WriteLiteral("    <div");

WriteLiteral(" class=\"Content\"");

WriteLiteral(">\r\n        <p><b>An error has occured and your account has not been activated.</b>" +
"</p>\r\n        <p>Please try again.</p>\r\n        <input");

WriteLiteral(" id=\"Back\"");

WriteLiteral(" type=\"button\"");

WriteAttribute("onclick", Tuple.Create(" onclick=\"", 2784), Tuple.Create("\"", 2841)
, Tuple.Create(Tuple.Create("", 2794), Tuple.Create("location.href=\'", 2794), true)
, Tuple.Create(Tuple.Create("", 2809), Tuple.Create<System.Object, System.Int32>(Url.Action("LogOn", "Account")
, 2809), false)
, Tuple.Create(Tuple.Create("", 2840), Tuple.Create("\'", 2840), true));

WriteLiteral(" class=\"ActivateAccountButton btn btn-primary btn-lg btn-block\"");

WriteLiteral(" value=\"Back To Home\"");

WriteLiteral(" />\r\n    </div>\r\n");

            
            #line 80 "..\..\Areas\Mobile\Views\Account\ActivateDone.cshtml"
}

            
            #line default
            #line hidden
WriteLiteral("\r\n<div");

WriteLiteral(" id=\"ContactUsDiv\"");

WriteLiteral(" class=\"SideContent EnableJScrollPane\"");

WriteAttribute("style", Tuple.Create(" style=\"", 3008), Tuple.Create("\"", 3071)
, Tuple.Create(Tuple.Create("", 3016), Tuple.Create<System.Object, System.Int32>((mobile ? "" : "height: 445px; margin-bottom: 5px;")
, 3016), false));

WriteLiteral(">\r\n");

            
            #line 83 "..\..\Areas\Mobile\Views\Account\ActivateDone.cshtml"
Html.RenderAction("ContactUs", "Home");

            
            #line default
            #line hidden
WriteLiteral("\r\n</div>");

        }
    }
}
