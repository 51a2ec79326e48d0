namespace ASP
{
    using System;
    using System.Globalization;
    using System.IO;
    using System.Threading;
    using System.Web;
    using System.Web.Configuration;
    using System.Web.Mvc;
    using System.Web.Mvc.Html;
    using System.Web.UI;
    using System.Web.WebPages;
    using System.Web.WebPages.Html;
    using System.Web.WebPages.Scope;
    using System.Web.Optimization;
    using System.Web.Routing;
    using BookingGateway;
    using BookingGateway.Models;
    using BookingGateway.Utilities;
    
    [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.WebPages.Razor", "3.0.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Areas/Mobile/Views/Account/LogOn.cshtml")]
    public class _Page_Areas_Mobile_Views_Account_LogOn_cshtml : System.Web.Mvc.WebViewPage<BookingGateway.Models.LogOnModel>
    {
        public _Page_Areas_Mobile_Views_Account_LogOn_cshtml()
        {
        }
        protected global_asax ApplicationInstance
        {
            get
            {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
#line hidden
public override void Execute() {
WriteLiteral("\r\n");


            
            #line 3 "..\..\Areas\Mobile\Views\Account\LogOn.cshtml"
   
    TextInfo myTI = Thread.CurrentThread.CurrentCulture.TextInfo;
    bool GuestBookings = GlobalConfig.AllowBookingsForNewRegistrations;
    bool GuestClassBookings = GlobalConfig.AllowClassBookingsForNewRegistrations;
    string ClassText = myTI.ToTitleCase(GlobalConfig.DisplayClassDesc.ToLower());
    string ClassTextPlural = myTI.ToTitleCase(GlobalConfig.DisplayClassDescPlural.ToLower());
    int maxHeight = 500;

    var isMobile = new ClinicUtility().IsMobile(Request, Session);
    string style = "";
    if (!isMobile)
    {
        style = "height: " + maxHeight + "px;";
    }

    bool app_accordion_open = false;
    bool class_accordion_open = false;
    if (((Config)Session["Config"]).BookingTypeParam != null)
    {
        app_accordion_open = ((Config)Session["Config"]).BookingTypeParam == 1;
        class_accordion_open = ((Config)Session["Config"]).BookingTypeParam == 2;
    }
    else
    {
        app_accordion_open = (((Config)Session["Config"]).DefaultToMyClasses == false) || GuestClassBookings == false;
        class_accordion_open = (((Config)Session["Config"]).DefaultToMyClasses == true) || GuestBookings == false;
    }


#line default
#line hidden
WriteLiteral("\r\n\r\n");


            
            #line 39 "..\..\Areas\Mobile\Views\Account\LogOn.cshtml"
Write(Styles.Render("~/Content/GuestMobile"));

#line default
#line hidden
WriteLiteral("\r\n\r\n");


            
            #line 41 "..\..\Areas\Mobile\Views\Account\LogOn.cshtml"
Write(Scripts.Render("~/Scripts/LogOn"));

#line default
#line hidden
WriteLiteral("\r\n<script");

WriteLiteral(" type=\"text/javascript\"");

WriteLiteral(">\r\n    LogOn_Model_IsMobile = ");

            
            #line 43 "..\..\Areas\Mobile\Views\Account\LogOn.cshtml"
                     Write(new ClinicUtility().IsMobile(Request, Session) ? "true" : "false");

#line default
#line hidden
WriteLiteral(";\r\n    LogOn_Model_GuestBookings = ");

            
            #line 44 "..\..\Areas\Mobile\Views\Account\LogOn.cshtml"
                          Write(GuestBookings ? "true" : "false");

#line default
#line hidden
WriteLiteral(";\r\n    LogOn_Model_GuestClassBookings = ");

            
            #line 45 "..\..\Areas\Mobile\Views\Account\LogOn.cshtml"
                               Write(GuestClassBookings ? "true" : "false");

#line default
#line hidden
WriteLiteral(";\r\n    LogOn_Model_DisplayLoginContainerOnStart = ");

            
            #line 46 "..\..\Areas\Mobile\Views\Account\LogOn.cshtml"
                                          Write(!(String.IsNullOrWhiteSpace((String)ViewData["StoredEmail"]) && (Session["LoginFailedPreventPostback"] == null || (bool)Session["LoginFailedPreventPostback"] == false)) ? "true" : "false");

#line default
#line hidden
WriteLiteral(";\r\n    LogOn_Model_DefaultAppAccordion = ");

            
            #line 47 "..\..\Areas\Mobile\Views\Account\LogOn.cshtml"
                                Write(app_accordion_open ? "true" : "false");

#line default
#line hidden
WriteLiteral(";\r\n    LogOn_Model_DefaultClassAccordion = ");

            
            #line 48 "..\..\Areas\Mobile\Views\Account\LogOn.cshtml"
                                  Write(class_accordion_open ? "true" : "false");

#line default
#line hidden
WriteLiteral(";\r\n\r\n    $(function () {\r\n        LogOn_init();\r\n    })\r\n</script>\r\n\r\n<butt" +
"on");

WriteLiteral(" type=\"button\"");

WriteLiteral(" id=\"GuestLoginActivateButton\"");

WriteLiteral(" class=\"GuestLoginActivateButton ThemeButton mbsc-ic mbsc-ic-fa-chevron-up\"");

WriteLiteral(" style=\"display: none;\"");

WriteLiteral(">Login</button>\r\n\r\n<div");

WriteLiteral(" id=\"TabletSwipeHideColumnLeft\"");

WriteLiteral("></div>\r\n<div");

WriteLiteral(" id=\"TabletSwipeHideColumnRight\"");

WriteLiteral("></div>\r\n\r\n");


            
            #line 62 "..\..\Areas\Mobile\Views\Account\LogOn.cshtml"
Html.EnableClientValidation(); 

#line default
#line hidden
WriteLiteral("\r\n<div");

WriteLiteral(" id=\"GuestContentContainer\"");

WriteAttribute("class", Tuple.Create(" class=\"", 2463), Tuple.Create("\"", 2557)
, Tuple.Create(Tuple.Create("", 2471), Tuple.Create("GuestContentContainer", 2471), true)
            
            #line 63 "..\..\Areas\Mobile\Views\Account\LogOn.cshtml"
, Tuple.Create(Tuple.Create(" ", 2492), Tuple.Create<System.Object, System.Int32>(GuestBookings && GuestClassBookings ? "" : "hiddenAccordions"
            
            #line default
            #line hidden
, 2493), false)
);

WriteLiteral(">\r\n");

WriteLiteral("    ");

            
            #line 64 "..\..\Areas\Mobile\Views\Account\LogOn.cshtml"
Write(Html.Partial("LogOnPartial"));

#line default
#line hidden
WriteLiteral("\r\n");


            
            #line 65 "..\..\Areas\Mobile\Views\Account\LogOn.cshtml"
      
    if (GuestBookings || GuestClassBookings)
    {

#line default
#line hidden
WriteLiteral("        <div");

WriteLiteral(" id=\"GuestHeaderHolder\"");

WriteLiteral(" class=\"GuestHeaderHolder\"");

WriteLiteral(">\r\n");


            
            #line 68 "..\..\Areas\Mobile\Views\Account\LogOn.cshtml"
             if (GuestBookings && GuestClassBookings)
            {

#line default
#line hidden
WriteLiteral("                <div");

WriteLiteral(" id=\"GuestAppointmentHeader\"");

WriteLiteral(" class=\"GuestAppointmentHeader mbsc-ic mbsc-ic-fa-user ThemeMobi\"");

WriteLiteral(">Appointment</div>\r\n");

WriteLiteral("                <div");

WriteLiteral(" id=\"GuestClassHeader\"");

WriteLiteral(" class=\"GuestClassHeader mbsc-ic mbsc-ic-fa-group ThemeMobi fixed-section-toohigh\"");

WriteLiteral(">");

            
            #line 70 "..\..\Areas\Mobile\Views\Account\LogOn.cshtml"
                                                                                                                                   Write(ClassText);

#line default
#line hidden
WriteLiteral("</div>\r\n");

WriteLiteral("                <div");

WriteLiteral(" id=\"GuestHeaderUnderline\"");

WriteLiteral(" class=\"Theme\"");

WriteLiteral("></div>\r\n");


            
            #line 72 "..\..\Areas\Mobile\Views\Account\LogOn.cshtml"
            }
            else if (GuestBookings)
            {

#line default
#line hidden
WriteLiteral("                    <div");

WriteLiteral(" id=\"GuestAppointmentHeader\"");

WriteLiteral(" class=\"GuestAppointmentHeader mbsc-ic mbsc-ic-fa-user ThemeMobi\"");

WriteLiteral(">Book an appointment now</div>\r\n");


            
            #line 75 "..\..\Areas\Mobile\Views\Account\LogOn.cshtml"
            }
            else if (GuestClassBookings)
            {


#line default
#line hidden
WriteLiteral("                    <div");

WriteLiteral(" id=\"GuestClassHeader\"");

WriteLiteral(" class=\"GuestClassHeader mbsc-ic mbsc-ic-fa-group ThemeMobi fixed-section-toohigh\"");

WriteLiteral(">Book a ");

            
            #line 77 "..\..\Areas\Mobile\Views\Account\LogOn.cshtml"
                                                                                                                                                Write(ClassText.ToLower());

#line default
#line hidden
WriteLiteral(" now</div>\r\n");


            
            #line 78 "..\..\Areas\Mobile\Views\Account\LogOn.cshtml"
            }


#line default
#line hidden
WriteLiteral("        </div>\r\n");


            
            #line 81 "..\..\Areas\Mobile\Views\Account\LogOn.cshtml"
         if (GuestBookings)
        {

#line default
#line hidden
WriteLiteral("            <div");

WriteLiteral(" id=\"GuestAppointmentInline\"");

WriteLiteral(" class=\"GuestAppointmentInline EnableJScrollPane\"");

WriteAttribute("style", Tuple.Create(" style=\"", 3814), Tuple.Create("\"", 3846)
            
            #line 83 "..\..\Areas\Mobile\Views\Account\LogOn.cshtml"
, Tuple.Create(Tuple.Create("", 3822), Tuple.Create<System.Object, System.Int32>(style
            
            #line default
            #line hidden
, 3822), false)
);

WriteLiteral(">\r\n");

            
            #line 84 "..\..\Areas\Mobile\Views\Account\LogOn.cshtml"
           Html.RenderAction("NewPartial", "BookNow", new { Type = "Mobile" });

#line default
#line hidden
WriteLiteral("\r\n            </div>\r\n");


            
            #line 86 "..\..\Areas\Mobile\Views\Account\LogOn.cshtml"
        }
        if (GuestClassBookings)
        {

#line default
#line hidden
WriteLiteral("            <div");

WriteLiteral(" id=\"GuestClassInline\"");

WriteLiteral(" class=\"GuestClassInline EnableJScrollPane\"");

WriteAttribute("style", Tuple.Create(" style=\"", 4097), Tuple.Create("\"", 4129)
            
            #line 88 "..\..\Areas\Mobile\Views\Account\LogOn.cshtml"
, Tuple.Create(Tuple.Create("", 4105), Tuple.Create<System.Object, System.Int32>(style
            
            #line default
            #line hidden
, 4105), false)
);

WriteLiteral(">\r\n");

            
            #line 89 "..\..\Areas\Mobile\Views\Account\LogOn.cshtml"
           Html.RenderAction("NewPartial", "BookClassNow", new { Type = "Mobile" });

#line default
#line hidden
WriteLiteral("\r\n            </div>\r\n");


            
            #line 90 "..\..\Areas\Mobile\Views\Account\LogOn.cshtml"
            if (!isMobile)
            {

            
            #line 91 "..\..\Areas\Mobile\Views\Account\LogOn.cshtml"
           Write(Styles.Render("~/Content/ClassBooking"));

            
            #line 92 "..\..\Areas\Mobile\Views\Account\LogOn.cshtml"
            }
        }
        if (!(GuestBookings && GuestClassBookings))
        {
            if (!isMobile)
            {

#line default
#line hidden
WriteLiteral("                <style>\r\n                    #GuestContentContainer .container" +
" {\r\n                        min-height: 520px;\r\n                    }\r\n  " +
"              </style>\r\n");


            
            #line 101 "..\..\Areas\Mobile\Views\Account\LogOn.cshtml"
            }


#line default
#line hidden
WriteLiteral("            <style>\r\n                #GuestClassHeader {\r\n                 " +
"   border-top: none;\r\n                }\r\n            </style>\r\n");


            
            #line 106 "..\..\Areas\Mobile\Views\Account\LogOn.cshtml"
        }


#line default
#line hidden
WriteLiteral("        <div");

WriteLiteral(" id=\"GuestRegister\"");

WriteLiteral(" class=\"GuestRegister\"");

WriteLiteral(">\r\n            <span");

WriteLiteral(" id=\"GuestRegisterSpanDescriptionText\"");

WriteLiteral(">Don\'t need an appointment yet?</span>\r\n            <a");

WriteLiteral(" id=\"GuestAccountRegisterLink\"");

WriteLiteral(" class=\"ThemeText\"");

WriteAttribute("href", Tuple.Create(" href=\"", 5036), Tuple.Create("\"", 5077)
            
            #line 109 "..\..\Areas\Mobile\Views\Account\LogOn.cshtml"
, Tuple.Create(Tuple.Create("", 5043), Tuple.Create<System.Object, System.Int32>(Url.Action("Register", "Account")
            
            #line default
            #line hidden
, 5043), false)
);

WriteLiteral(">Register now</a>\r\n");


            
            #line 110 "..\..\Areas\Mobile\Views\Account\LogOn.cshtml"
            if (isMobile)
            {

#line default
#line hidden
WriteLiteral("                <a");

WriteLiteral(" id=\"GuestAccountReturnToStart\"");

WriteLiteral(" class=\"ThemeText\"");

WriteLiteral(" style=\"display:none;\"");

WriteLiteral(">Home</a>\r\n");


            
            #line 112 "..\..\Areas\Mobile\Views\Account\LogOn.cshtml"
            }


#line default
#line hidden
WriteLiteral("        </div>\r\n");


            
            #line 114 "..\..\Areas\Mobile\Views\Account\LogOn.cshtml"
    }
    else
    {

#line default
#line hidden
WriteLiteral("        <script>\r\n            $(function () {\r\n                showLoginCont" +
"ainer()\r\n            })\r\n        </script>\r\n");

WriteLiteral("        <div");

WriteLiteral(" id=\"GuestRegisterInline\"");

WriteLiteral(" class=\"GuestRegisterInline\"");

WriteLiteral(">\r\n");


            
            #line 121 "..\..\Areas\Mobile\Views\Account\LogOn.cshtml"
   Html.RenderAction("RegisterPartial", "Account", new { Type = "Mobile" });

#line default
#line hidden
WriteLiteral("\r\n");


            
            #line 122 "..\..\Areas\Mobile\Views\Account\LogOn.cshtml"
        if (!isMobile)
        {

#line default
#line hidden
WriteLiteral("                <style>\r\n                    div #PersonalDetails {\r\n            " +
"            padding-left: 0 !important;\r\n                        padding-r" +
"ight: 0 !important;\r\n                    }\r\n                </style>\r\n");


            
            #line 129 "..\..\Areas\Mobile\Views\Account\LogOn.cshtml"
           Write(Styles.Render("~/Content/Register"));

            
            #line 130 "..\..\Areas\Mobile\Views\Account\LogOn.cshtml"
        }
        else
        {

#line default
#line hidden
WriteLiteral("                <style>\r\n                    div.container {\r\n            " +
"            padding-left: 2px !important;\r\n                        padding" +
"-right: 0px !important;\r\n                    }\r\n\r\n                    div #" +
"PersonalDetails {\r\n                        padding: 20px 15px 0px 30px !" +
"important;\r\n                    }\r\n\r\n                    #Register {\r\n   " +
"                     width: calc(100% - 25px);\r\n                        mar" +
"gin-left: 10px;\r\n                    }\r\n                </style>\r\n");


            
            #line 147 "..\..\Areas\Mobile\Views\Account\LogOn.cshtml"
        }


#line default
#line hidden
WriteLiteral("        </div>\r\n");


            
            #line 149 "..\..\Areas\Mobile\Views\Account\LogOn.cshtml"
    }

#line default
#line hidden
WriteLiteral("\r\n");


            
            #line 151 "..\..\Areas\Mobile\Views\Account\LogOn.cshtml"
    if (GlobalConfig.EnableEmbedding)
    {

#line default
#line hidden
WriteLiteral("        <div");

WriteLiteral(" id=\"CookieFixPopup\"");

WriteLiteral(" class=\"Dialog\"");

WriteLiteral(" style=\"");

            
            #line 153 "..\..\Areas\Mobile\Views\Account\LogOn.cshtml"
                     Write("display:none;");

#line default
#line hidden
WriteLiteral("\"");

WriteLiteral(">\r\n            <h3");

WriteLiteral(" class=\"modal-title\"");

WriteLiteral(">Confirm</h3>\r\n\r\n            <div");

WriteAttribute("class", Tuple.Create(" class=\"", 6682), Tuple.Create("\"", 6729)
            
            #line 155 "..\..\Areas\Mobile\Views\Account\LogOn.cshtml"
, Tuple.Create(Tuple.Create("", 6690), Tuple.Create<System.Object, System.Int32>(!isMobile ? "EnableJScrollPane" : ""
            
            #line default
            #line hidden
, 6690), false)
);

WriteAttribute("style", Tuple.Create(" style=\"", 6730), Tuple.Create("\"", 6773)
            
            #line 155 "..\..\Areas\Mobile\Views\Account\LogOn.cshtml"
                                                                                     , Tuple.Create(Tuple.Create("", 6738), Tuple.Create<System.Object, System.Int32>(!isMobile ? "height: 300px" : ""
            
            #line default
            #line hidden
, 6738), false)
);

WriteLiteral(">\r\n                <img");

WriteAttribute("src", Tuple.Create(" src=\"", 6797), Tuple.Create("\"", 6829)
            
            #line 156 "..\..\Areas\Mobile\Views\Account\LogOn.cshtml"
, Tuple.Create(Tuple.Create("", 6803), Tuple.Create<System.Object, System.Int32>(Href("~/Content/Images/apple.svg")
            
            #line default
            #line hidden
, 6803), false)
);

WriteLiteral(" style=\"margin: auto; width: 60px; display: block; margin-bottom: 20px;\"");

WriteLiteral(" />\r\n                <p>\r\n                    Your device requires confirmation tha" +
"t you wish to be redirected to the online booking site. Please click the n" +
"ext button to proceed.\r\n                </p>\r\n            </div>\r\n\r\n          " +
"  <div");

WriteLiteral(" class=\"modal-footer\"");

WriteLiteral(">\r\n                <button");

WriteLiteral(" type=\"button\"");

WriteLiteral(" id=\"CookieFixPopupLink\"");

WriteLiteral(" class=\"btn btn-primary btn-lg btn-block\"");

WriteLiteral(" style=\"width: 100px; color: white; height: 30px; padding: 0; line-height: 27px; f" +
"loat: right;\"");

WriteLiteral(">\r\n                    <span");

WriteLiteral(" class=\"text\"");

WriteLiteral(">Next</span>\r\n                    <span");

WriteLiteral(" class=\"mbsc-ic mbsc-ic-fa-chevron-right\"");

WriteLiteral("></span>\r\n                </button>\r\n            </div>\r\n        </div>\r\n");


            
            #line 165 "..\..\Areas\Mobile\Views\Account\LogOn.cshtml"
    }

#line default
#line hidden
WriteLiteral("</div>");

        }
    }
}
#pragma warning restore 1591
