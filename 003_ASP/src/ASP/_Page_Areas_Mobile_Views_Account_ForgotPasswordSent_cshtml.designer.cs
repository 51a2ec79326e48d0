namespace ASP
{
    using System.Web.Mvc.Html;
    public class _Page_Areas_Mobile_Views_Account_ForgotPasswordSent_cshtml : System.Web.Mvc.WebViewPage<dynamic>
    {
        public _Page_Areas_Mobile_Views_Account_ForgotPasswordSent_cshtml()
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

            
            #line 2 "..\..\Areas\Mobile\Views\Account\ForgotPasswordSent.cshtml"
  
    ViewBag.Title = "Forgot Password"; 
    var isMobile = new BookingGateway.Utilities.ClinicUtility().IsMobile(Request, Session);

            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n");

            
            #line 7 "..\..\Areas\Mobile\Views\Account\ForgotPasswordSent.cshtml"
 if (!isMobile) { 
            
            #line default
            #line hidden
WriteLiteral("    <style>\r\n        .ForgotPasswordSentButton {\r\n            width: 200px;" +
"\r\n            height: 30px;\r\n            padding-top: 3px;\r\n        }\r\n  " +
"      .ContactMobile, .OpeningHoursMobile{\r\n            margin: 0 !important;" +
"\r\n            padding: 0 !important;\r\n        }\r\n        .jspVerticalBar{\r" +
"\n            right: 8px !important;\r\n        }\r\n    </style>\r\n");

            
            #line 22 "..\..\Areas\Mobile\Views\Account\ForgotPasswordSent.cshtml"
} 
            
            #line default
            #line hidden
WriteLiteral("\r\n<h3><span");

WriteLiteral(" class=\"ThemeText\"");

WriteLiteral(">My Account:</span> Forgot Password</h3>\r\n\r\n");

            
            #line 25 "..\..\Areas\Mobile\Views\Account\ForgotPasswordSent.cshtml"
 if (ViewBag.Success) { 
            
            #line default
            #line hidden
WriteLiteral("    <p");

WriteLiteral(" class=\"InformationMobile ThemeTextInfo\"");

WriteLiteral(">Account password successfully reset.</p>\r\n");

WriteLiteral("    <p");

WriteLiteral(" style=\"margin-bottom:20px;\"");

WriteLiteral(">An email has been sent to your email address with instructions on how to reset" +
" your password.</p>\r\n");

            
            #line 28 "..\..\Areas\Mobile\Views\Account\ForgotPasswordSent.cshtml"
} else { 
            
            #line default
            #line hidden
WriteLiteral("    <script");

WriteLiteral(" type=\"text/javascript\"");

WriteLiteral(">\r\n        $(function(){\r\n            $(\'#TryAgain\').button();\r\n        });\r\n" +
"    </script>\r\n");

WriteLiteral("    <p");

WriteLiteral(" class=\"InformationMobile ThemeTextInfo\"");

WriteLiteral(">There are no registered accounts with this email address.</p>\r\n");

WriteLiteral("    <p>Please check the email address and try again.</p>\r\n");

WriteLiteral("    <a");

WriteLiteral(" href=\"");

            
            #line 36 "..\..\Areas\Mobile\Views\Account\ForgotPasswordSent.cshtml"
                              Write(Url.Action("ForgotPassword", "Account"));

            
            #line default
            #line hidden
WriteLiteral("\"");

WriteLiteral(" class=\"ForgotPasswordSentButton btn btn-lg btn-primary btn-block\"");

WriteLiteral(">Try Again</a>\r\n");

            
            #line 37 "..\..\Areas\Mobile\Views\Account\ForgotPasswordSent.cshtml"
} 
            
            #line default
            #line hidden
WriteLiteral("<a");

WriteLiteral(" href=\"");

            
            #line 38 "..\..\Areas\Mobile\Views\Account\ForgotPasswordSent.cshtml"
              Write(Url.Action("LogOn", "Account"));

            
            #line default
            #line hidden
WriteLiteral("\"");

WriteLiteral(" class=\"ForgotPasswordSentButton btn btn-lg btn-primary btn-block\"");

WriteLiteral(">Back To Home</a>\r\n\r\n<div");

WriteLiteral(" id=\"ContactUsDiv\"");

WriteLiteral(" class=\"SideContent EnableJScrollPane\"");

WriteLiteral(" style=\"");

            
            #line 40 "..\..\Areas\Mobile\Views\Account\ForgotPasswordSent.cshtml"
                                                 Write(isMobile ? "" : "height: 445px; margin-bottom: 5px;");

            
            #line default
            #line hidden
WriteLiteral("\"");

WriteLiteral(">\r\n");

            
            #line 41 "..\..\Areas\Mobile\Views\Account\ForgotPasswordSent.cshtml"
Html.RenderAction("ContactUs", "Home");

            
            #line default
            #line hidden
WriteLiteral("\r\n</div>");

        }
    }
}
