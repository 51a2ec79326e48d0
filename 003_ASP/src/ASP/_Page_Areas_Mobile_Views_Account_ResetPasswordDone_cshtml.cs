#pragma warning disable 1591

namespace ASP
{
    #line hidden
    using System;
    using System.Web;
    using System.Linq;
    using System.Web.WebPages;
    using System.Web.Security;
    
    #line 1 "D:\BK-IMAGS\BookingWebsite\BookingAppointment\Source_Code\NewBMS\SOLRERA.BookingWebsite.Web\Areas\Mobile\Views\Account\ResetPasswordDone.cshtml"
    using System.Web.Mvc;
    
    #line default
    #line hidden
    using System.Web.Routing;
    
    #line 1 "D:\BK-IMAGS\BookingWebsite\BookingAppointment\Source_Code\NewBMS\SOLRERA.BookingWebsite.Web\Areas\Mobile\Views\Account\ResetPasswordDone.cshtml"
    using BookingGateway.Utilities;
    
    #line default
    #line hidden
    using System.Web.Helpers;
    using System.Globalization;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    
    #line 3 "D:\BK-IMAGS\BookingWebsite\BookingAppointment\Source_Code\NewBMS\SOLRERA.BookingWebsite.Web\Areas\Mobile\Views\Account\ResetPasswordDone.cshtml"
    using System.Threading;
    
    #line default
    #line hidden
    using System.Web.UI;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.WebPages.Razor", "2.0.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Areas/Mobile/Views/Account/ResetPasswordDone.cshtml")]
    public class _Page_Areas_Mobile_Views_Account_ResetPasswordDone_cshtml : System.Web.Mvc.WebViewPage<dynamic>
    {
        public _Page_Areas_Mobile_Views_Account_ResetPasswordDone_cshtml()
        {
        }
        protected global_asax ApplicationInstance
        {
            get
            {
                return (global_asax)Context.ApplicationInstance;
            }
        }
        public override void Execute()
        {
WriteLiteral("\r\n");

            
            #line 4 "D:\BK-IMAGS\BookingWebsite\BookingAppointment\Source_Code\NewBMS\SOLRERA.BookingWebsite.Web\Areas\Mobile\Views\Account\ResetPasswordDone.cshtml"
  
    ViewBag.Title = "Reset Password";
    TextInfo textInfo = Thread.CurrentThread.CurrentCulture.TextInfo;
    string displayClassDescPlural = textInfo.ToTitleCase(GlobalConfig.DisplayClassDescPlural.ToLower());
    bool browserIsMobile = new ClinicUtility().IsMobile(Request, Session);

#line default
#line hidden
WriteLiteral("\r\n");

            
            #line 11 "D:\BK-IMAGS\BookingWebsite\BookingAppointment\Source_Code\NewBMS\SOLRERA.BookingWebsite.Web\Areas\Mobile\Views\Account\ResetPasswordDone.cshtml"
 if (!browserIsMobile)
{

#line default
#line hidden
WriteLiteral("    <style>\r\n        .ResetPasswordDoneButton {\r\n            width: 200px;\r\n            " +
"height: 30px;\r\n            padding-top: 3px;\r\n        }\r\n        .ContactMobile" +
", .OpeningHoursMobile{\r\n            margin: 0 !important;\r\n            padding: 0 " +
"!important;\r\n        }\r\n        .jspVerticalBar{\r\n            right: 8px !important;" +
"\r\n        }\r\n    </style>\r\n");

            
            #line 28 "D:\BK-IMAGS\BookingWebsite\BookingAppointment\Source_Code\NewBMS\SOLRERA.BookingWebsite.Web\Areas\Mobile\Views\Account\ResetPasswordDone.cshtml"
}

#line default
#line hidden
WriteLiteral("\r\n<h3><span");

WriteLiteral(" class=\"ThemeText\"");

WriteLiteral(">My Account:</span> Reset Password</h3>\r\n\r\n");

            
            #line 32 "D:\BK-IMAGS\BookingWebsite\BookingAppointment\Source_Code\NewBMS\SOLRERA.BookingWebsite.Web\Areas\Mobile\Views\Account\ResetPasswordDone.cshtml"
 if (ViewBag.Success == true)
{
    

#line default
#line hidden
WriteLiteral("    <div>\r\n        <div");

WriteLiteral(" class=\"InformationMobile ThemeTextInfo\"");

WriteLiteral(">\r\n            <b>Your password has been successfully reset.</b>\r\n        </div>\r\n  " +
"      <div");

WriteLiteral(" class=\"Content\"");

WriteLiteral(">\r\n\r\n");

            
            #line 42 "D:\BK-IMAGS\BookingWebsite\BookingAppointment\Source_Code\NewBMS\SOLRERA.BookingWebsite.Web\Areas\Mobile\Views\Account\ResetPasswordDone.cshtml"
             if (ViewBag.AutoLogin)
            {
                

#line default
#line hidden
WriteLiteral("                <p");

WriteLiteral(" style=\"margin-bottom:20px;\"");

WriteLiteral(">\r\n                    You have automatically been logged in. Please use your new passwo" +
"rd to login from now on.\r\n                </p>\r\n");

WriteLiteral("                <p>\r\n");

            
            #line 50 "D:\BK-IMAGS\BookingWebsite\BookingAppointment\Source_Code\NewBMS\SOLRERA.BookingWebsite.Web\Areas\Mobile\Views\Account\ResetPasswordDone.cshtml"
                    
            
            #line default
            #line hidden
            
            #line 50 "D:\BK-IMAGS\BookingWebsite\BookingAppointment\Source_Code\NewBMS\SOLRERA.BookingWebsite.Web\Areas\Mobile\Views\Account\ResetPasswordDone.cshtml"
                     if (((Config)Session["Config"]).DefaultToMyClasses && ((Config)Session["Config"]).ShowMyClasses)
                    {

            
            #line default
            #line hidden
WriteLiteral("                            <input");

WriteLiteral(" type=\"button\"");

WriteAttribute("onclick", Tuple.Create(" onclick=\"", 1532), Tuple.Create("\"", 1591)
            
            #line 52 "D:\BK-IMAGS\BookingWebsite\BookingAppointment\Source_Code\NewBMS\SOLRERA.BookingWebsite.Web\Areas\Mobile\Views\Account\ResetPasswordDone.cshtml"
, Tuple.Create(Tuple.Create("", 1542), Tuple.Create("location.href=\'", 1542), true)
, Tuple.Create(Tuple.Create("", 1557), Tuple.Create<System.Object, System.Int32>(Url.Action("Index", "MyClasses")
, 1557), false)
, Tuple.Create(Tuple.Create("", 1590), Tuple.Create("\'", 1590), true)
);

WriteLiteral(" class=\"ResetPasswordDoneButton btn btn-primary btn-lg btn-block\"");

WriteAttribute("value", Tuple.Create(" value=\"", 1657), Tuple.Create("\"", 1692)
, Tuple.Create(Tuple.Create("", 1665), Tuple.Create("Go", 1665), true)
, Tuple.Create(Tuple.Create(" ", 1667), Tuple.Create("To", 1668), true)
, Tuple.Create(Tuple.Create(" ", 1670), Tuple.Create("My", 1671), true)
, Tuple.Create(Tuple.Create(" ", 1673), Tuple.Create<System.Object, System.Int32>(displayClassDescPlural
, 1674), false)
);

WriteLiteral(" />\r\n");

            
            #line 53 "D:\BK-IMAGS\BookingWebsite\BookingAppointment\Source_Code\NewBMS\SOLRERA.BookingWebsite.Web\Areas\Mobile\Views\Account\ResetPasswordDone.cshtml"
                    }
                    else if (((Config)Session["Config"]).ShowMyAppointments)
                    {

            
            #line default
            #line hidden
WriteLiteral("                            <input");

WriteLiteral(" type=\"button\"");

WriteAttribute("onclick", Tuple.Create(" onclick=\"", 1883), Tuple.Create("\"", 1947)
, Tuple.Create(Tuple.Create("", 1893), Tuple.Create("location.href=\'", 1893), true)
            
            #line 55 "D:\BK-IMAGS\BookingWebsite\BookingAppointment\Source_Code\NewBMS\SOLRERA.BookingWebsite.Web\Areas\Mobile\Views\Account\ResetPasswordDone.cshtml"
, Tuple.Create(Tuple.Create("", 1908), Tuple.Create<System.Object, System.Int32>(Url.Action("Index", "MyAppointments")
, 1908), false)
, Tuple.Create(Tuple.Create("", 1946), Tuple.Create("\'", 1946), true)
);

WriteLiteral(" class=\"ResetPasswordDoneButton btn btn-primary btn-lg btn-block\"");

WriteLiteral(" value=\"Go To My Appointments\"");

WriteLiteral(" />\r\n");

            
            #line 56 "D:\BK-IMAGS\BookingWebsite\BookingAppointment\Source_Code\NewBMS\SOLRERA.BookingWebsite.Web\Areas\Mobile\Views\Account\ResetPasswordDone.cshtml"
                    }
                    else
                    {

            
            #line default
            #line hidden
WriteLiteral("                            <input");

WriteLiteral(" type=\"button\"");

WriteAttribute("onclick", Tuple.Create(" onclick=\"", 2181), Tuple.Create("\"", 2246)
, Tuple.Create(Tuple.Create("", 2191), Tuple.Create("location.href=\'", 2191), true)
            
            #line 58 "D:\BK-IMAGS\BookingWebsite\BookingAppointment\Source_Code\NewBMS\SOLRERA.BookingWebsite.Web\Areas\Mobile\Views\Account\ResetPasswordDone.cshtml"
, Tuple.Create(Tuple.Create("", 2206), Tuple.Create<System.Object, System.Int32>(Url.Action("MyPreferences", "Account")
, 2206), false)
, Tuple.Create(Tuple.Create("", 2245), Tuple.Create("\'", 2245), true)
);

WriteLiteral(" class=\"ResetPasswordDoneButton btn btn-primary btn-lg btn-block\"");

WriteLiteral("  value=\"Go To My Preferences\"");

WriteLiteral(" />\r\n");

            
            #line 59 "D:\BK-IMAGS\BookingWebsite\BookingAppointment\Source_Code\NewBMS\SOLRERA.BookingWebsite.Web\Areas\Mobile\Views\Account\ResetPasswordDone.cshtml"
                    }

                
            
            #line default
            #line hidden
WriteLiteral("\r\n                </p>\r\n");

            
            #line 62 "D:\BK-IMAGS\BookingWebsite\BookingAppointment\Source_Code\NewBMS\SOLRERA.BookingWebsite.Web\Areas\Mobile\Views\Account\ResetPasswordDone.cshtml"
            }
            else
            {

#line default
#line hidden
WriteLiteral("                <p>\r\n                    Please use your new password to login once your" +
" account has been verified.\r\n                </p>\r\n");

            
            #line 66 "D:\BK-IMAGS\BookingWebsite\BookingAppointment\Source_Code\NewBMS\SOLRERA.BookingWebsite.Web\Areas\Mobile\Views\Account\ResetPasswordDone.cshtml"
                 

#line default
#line hidden
WriteLiteral("                <input");

WriteLiteral(" type=\"button\"");

WriteAttribute("onclick", Tuple.Create(" onclick=\"", 2642), Tuple.Create("\"", 2699)
, Tuple.Create(Tuple.Create("", 2652), Tuple.Create("location.href=\'", 2652), true)
            
            #line 66 "D:\BK-IMAGS\BookingWebsite\BookingAppointment\Source_Code\NewBMS\SOLRERA.BookingWebsite.Web\Areas\Mobile\Views\Account\ResetPasswordDone.cshtml"
, Tuple.Create(Tuple.Create("", 2667), Tuple.Create<System.Object, System.Int32>(Url.Action("Logon", "Account")
, 2667), false)
, Tuple.Create(Tuple.Create("", 2698), Tuple.Create("\'", 2698), true)
);

WriteLiteral(" class=\"ResetPasswordDoneButton btn btn-primary btn-lg btn-block\"");

WriteLiteral(" value=\"Go To Login\"");

WriteLiteral(" />\r\n");

            
            #line 67 "D:\BK-IMAGS\BookingWebsite\BookingAppointment\Source_Code\NewBMS\SOLRERA.BookingWebsite.Web\Areas\Mobile\Views\Account\ResetPasswordDone.cshtml"
            }

#line default
#line hidden
WriteLiteral("        </div>\r\n    </div>\r\n");

            
            #line 69 "D:\BK-IMAGS\BookingWebsite\BookingAppointment\Source_Code\NewBMS\SOLRERA.BookingWebsite.Web\Areas\Mobile\Views\Account\ResetPasswordDone.cshtml"
}
else
{

#line default
#line hidden
WriteLiteral("    <div>\r\n        <div");

WriteLiteral(" class=\"InformationMobile ThemeTextInfo\"");

WriteLiteral(">\r\n            <b>Password reset was unsuccessful.</b>\r\n        </div>\r\n        <" +
"div>\r\n            <p>\r\n                <b>An error has occured and your password has" +
" not been reset. </b>\r\n            </p>\r\n\r\n            <p");

WriteLiteral(" style=\"margin-bottom:20px;\"");

WriteLiteral(">\r\n                Please try again.\r\n            </p>\r\n            <input");

WriteLiteral(" type=\"button\"");

WriteAttribute("onclick", Tuple.Create(" onclick=\"", 3246), Tuple.Create("\"", 3303)
, Tuple.Create(Tuple.Create("", 3256), Tuple.Create("location.href=\'", 3256), true)
            
            #line 79 "D:\BK-IMAGS\BookingWebsite\BookingAppointment\Source_Code\NewBMS\SOLRERA.BookingWebsite.Web\Areas\Mobile\Views\Account\ResetPasswordDone.cshtml"
, Tuple.Create(Tuple.Create("", 3271), Tuple.Create<System.Object, System.Int32>(Url.Action("Logon", "Account")
, 3271), false)
, Tuple.Create(Tuple.Create("", 3302), Tuple.Create("\'", 3302), true)
);

WriteLiteral(" class=\"ResetPasswordDoneButton btn btn-primary btn-lg btn-block\"");

WriteLiteral(" value=\"Back To Home\"");

WriteLiteral(" />\r\n        </div>\r\n    </div>\r\n");

            
            #line 81 "D:\BK-IMAGS\BookingWebsite\BookingAppointment\Source_Code\NewBMS\SOLRERA.BookingWebsite.Web\Areas\Mobile\Views\Account\ResetPasswordDone.cshtml"
}

#line default
#line hidden
WriteLiteral("\r\n<div");

WriteLiteral(" id=\"ContactUsDiv\"");

WriteLiteral(" class=\"SideContent EnableJScrollPane\"");

WriteAttribute("style", Tuple.Create(" style=\"", 3488), Tuple.Create("\"", 3551)
            
            #line 83 "D:\BK-IMAGS\BookingWebsite\BookingAppointment\Source_Code\NewBMS\SOLRERA.BookingWebsite.Web\Areas\Mobile\Views\Account\ResetPasswordDone.cshtml"
, Tuple.Create(Tuple.Create("", 3496), Tuple.Create<System.Object, System.Int32>(browserIsMobile ? "" : "height: 445px; margin-bottom: 5px;"
, 3496), false)
);

WriteLiteral(">\r\n");

            
            #line 84 "D:\BK-IMAGS\BookingWebsite\BookingAppointment\Source_Code\NewBMS\SOLRERA.BookingWebsite.Web\Areas\Mobile\Views\Account\ResetPasswordDone.cshtml"
Html.RenderAction("ContactUs", "Home");

            
            #line default
            #line hidden
WriteLiteral("\r\n</div>");

        }
    }
}
#pragma warning restore 1591
