namespace ASP
{
    using System.Web.Mvc.Html;
    public class _Page_Areas_Admin_Views_Access_LogOn_cshtml : System.Web.Mvc.WebViewPage<BookingGateway.Areas.Admin.Models.AdminLogOnModel>
    {
        public _Page_Areas_Admin_Views_Access_LogOn_cshtml()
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
WriteLiteral("           \r\n");
            
            #line 2 "..\..\Views\Admin\LogOn.cshtml"
            
            #line default
            #line hidden
 ViewBag.Title = "Admin Login"; 

            #line 3 "..\..\Views\Admin\LogOn.cshtml"
      
            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n<h1>Admin: <span");

WriteLiteral(" class=\"ThemeText\"");

WriteLiteral(">Login</span></h1>\r\n\r\n<style>\r\n    #LogIn[disabled]{\r\n        cursor: not-allowed;\r\n        background-color: #aaa !important;\r\n        border-color: #ddd !important;\r\n    }\r\n</style>\r\n\r\n<script");

WriteLiteral(" type=\"text/javascript\"");

WriteLiteral(">\r\n    $(function(){\r\n        $(\'#PBGFooter\').append(\"(v");

            
            #line 20 "..\..\Views\Admin\LogOn.cshtml"
                            Write(typeof(BookingGateway.MvcApplication).Assembly.GetName().Version);

            
            #line default
            #line hidden
WriteLiteral(")\")\r\n        $(\'#LogIn\').button();\r\n        $(\'#Register\').button();\r\n\r\n        // Coun" +
"tdown lockout timer\r\n        var lockoutInter = setInterval(function () {\r\n\r\n  " +
"          var currSeconds = parseInt($(\'#LockoutSeconds\').html()) - 1;\r\n\r\n  " +
"          if (currSeconds <= 0) {\r\n                clearInterval(lockoutInter)" +
";\r\n                $(\'#LoginLockout\').hide();\r\n                $(\'#LogIn\').re" +
"moveAttr(\'disabled\');\r\n            } else {\r\n                $(\'#LogIn\').att" +
"r(\'disabled\', \'disabled\');\r\n                $(\'#LoginLockout\').show();\r\n      " +
"          $(\'#LockoutSeconds\').html(currSeconds);\r\n            }\r\n        },");
WriteLiteral(" 1000);\r\n    });\r\n</script>\r\n\r\n");

            
            #line 45 "..\..\Views\Admin\LogOn.cshtml"
Html.EnableClientValidation();

            
            #line default
            #line hidden
WriteLiteral("\r\n");

            
            #line 46 "..\..\Views\Admin\LogOn.cshtml"
using (Html.BeginForm()) { 
            
            #line default
            #line hidden
WriteLiteral("    <div>\r\n        <div");

WriteLiteral(" class=\"ContentLeft\"");

WriteLiteral(">\r\n            <fieldset>\r\n                <div");

WriteLiteral(" class=\"editor-label LargeLabel\"");

WriteLiteral(">\r\n");

WriteLiteral("                    ");

            
            #line 51 "..\..\Views\Admin\LogOn.cshtml"
               Write(Html.LabelFor(m => m.Username));

            
            #line default
            #line hidden
WriteLiteral("\r\n                    <div");

WriteLiteral(" class=\"ValidationMessage\"");

WriteLiteral(">");

            
            #line 52 "..\..\Views\Admin\LogOn.cshtml"
                                                   Write(Html.ValidationMessageFor(m => m.Username));

            
            #line default
            #line hidden
WriteLiteral("</div>\r\n                </div>\r\n                <div");

WriteLiteral(" class=\"editor-field AdminUsername\"");

WriteLiteral(">\r\n");

WriteLiteral("                    ");

            
            #line 54 "..\..\Views\Admin\LogOn.cshtml"
               Write(Html.TextBoxFor(m => m.Username, new { placeholder = "Username", autocomplete = "off", autocorrect = "off", autocapitalize = "off", autofocus = "1", tabindex = "1", maxlength = "15" }));

            
            #line default
            #line hidden
WriteLiteral("\r\n                </div>\r\n\r\n                <div");

WriteLiteral(" class=\"editor-label LargeLabel\"");

WriteLiteral(">\r\n");

WriteLiteral("                    ");

            
            #line 57 "..\..\Views\Admin\LogOn.cshtml"
               Write(Html.LabelFor(m => m.Password));

            
            #line default
            #line hidden
WriteLiteral("\r\n                    <div");

WriteLiteral(" class=\"ValidationMessage\"");

WriteLiteral(">");

            
            #line 58 "..\..\Views\Admin\LogOn.cshtml"
                                                   Write(Html.ValidationMessageFor(m => m.Password));

            
            #line default
            #line hidden
WriteLiteral("</div>\r\n                </div>\r\n                <div");

WriteLiteral(" class=\"editor-field\"");

WriteLiteral(">\r\n");

WriteLiteral("                    ");

            
            #line 60 "..\..\Views\Admin\LogOn.cshtml"
               Write(Html.PasswordFor(m => m.Password, new { placeholder = "Password", clearTextToggle = "true", autocomplete = "off", autocorrect = "off", autocapitalize = "off", tabindex = "15" }));

            
            #line default
            #line hidden
WriteLiteral("\r\n                </div>\r\n\r\n                <p>\r\n                    " +
"<input");

WriteLiteral(" id=\"LogIn\"");

WriteLiteral(" type=\"submit\"");

WriteLiteral(" value=\"Login\"");

WriteLiteral(" class=\"ThemeButton\"");

WriteLiteral(" style=\"margin:8px 0;\"");

WriteLiteral(" />\r\n                </p>\r\n            </fieldset>\r\n            \r\n");

            
            #line 67 "..\..\Views\Admin\LogOn.cshtml"
            
            #line default
            #line hidden
            
            #line 67 "..\..\Views\Admin\LogOn.cshtml"
             if (Model != null) {
                if (Model.Result == BookingGateway.Areas.Admin.Models.LoginResult.Failed || Model.Result == BookingGateway.Areas.Admin.Models.LoginResult.SecurityUpdated) {
            
            #line default
            #line hidden
WriteLiteral("                    <div");

WriteLiteral(" class=\"ErrorMessage\"");

WriteLiteral(">\r\n                        <span>\r\n                            <b>Login Atte" +
"mpt Unsuccessful</b>\r\n                            <br />\r\n                      " +
"      Please check your username and password and try again.\r\n                  " +
"      </span>\r\n                    </div>\r\n");

            
            #line 76 "..\..\Views\Admin\LogOn.cshtml"
                } else if (Model.Result == BookingGateway.Areas.Admin.Models.LoginResult.PasswordChangeRequired) {
            
            #line default
            #line hidden
WriteLiteral("                    <div");

WriteLiteral(" class=\"ErrorMessage\"");

WriteLiteral(">\r\n                        <span>\r\n                            <b>Login Atte" +
"mpt Unsuccessful</b>\r\n                            <br />\r\n                      " +
"      Your password no longer meets the minimum security requirements. Please " +
"update your password in Front Desk.\r\n                        </span>\r\n          " +
"          </div>\r\n");

            
            #line 83 "..\..\Views\Admin\LogOn.cshtml"
                }
             }
            
            #line default
            #line hidden
WriteLiteral("            <span");

WriteLiteral(" id=\"LoginLockout\"");

WriteLiteral(" style=\"display:none\"");

WriteLiteral(">Login Delayed for <span");

WriteLiteral(" id=\"LockoutSeconds\"");

WriteLiteral(">");

            
            #line 84 "..\..\Views\Admin\LogOn.cshtml"
                                                                    Write(Session["AdminLoginLockoutSeconds"] ?? 0);

            
            #line default
            #line hidden
WriteLiteral("</span>&nbsp;seconds.</span>\r\n        </div>\r\n    </div>\r\n");

            
            #line 87 "..\..\Views\Admin\LogOn.cshtml"
}

            
            #line default
            #line hidden
        }
    }
}
