#pragma warning disable 1591

namespace ASP
{
    using System;
    using System.IO;
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Optimization;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.WebPages;
    
    #line 2 "..\..\Areas\Admin\Views\Statistics\Index.cshtml"
    using BookingGateway.Utilities;
    
    #line default
    #line hidden
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Razor", "2.0.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Areas/Admin/Views/Statistics/Index.cshtml")]
    public class _Page_Areas_Admin_Views_Statistics_Index_cshtml : System.Web.Mvc.WebViewPage<dynamic>
    {
        public _Page_Areas_Admin_Views_Statistics_Index_cshtml()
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
            
            #line 1 "..\..\Areas\Admin\Views\Statistics\Index.cshtml"
            ViewBag.Title = "Booking Gateway Statistics";
            
            #line default
            #line hidden
            
            #line 21 "..\..\Areas\Admin\Views\Statistics\Index.cshtml"
   
  bool[] sections = new ClinicUtility().ClinicWideEnabledSections();
  bool bMyAppointmentsEnabled = sections[0];
  bool bMyClassesEnabled = sections[1];
  /* Workaround for when both types of booking are disabled clinic-wide: */
  if (!bMyAppointmentsEnabled && !bMyClassesEnabled)
    bMyAppointmentsEnabled = true;
  string sShowMyAppointmentsLower = bMyAppointmentsEnabled ? "true" : "false";
  string sShowMyClassesLower = bMyClassesEnabled ? "true" : "false";

            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n");

WriteLiteral("\r\n");


            
            #line 36 "..\..\Areas\Admin\Views\Statistics\Index.cshtml"
Write(Scripts.Render("~/Scripts/Admin"));

            
            #line default
            #line hidden
WriteLiteral("\r\n");


            
            #line 37 "..\..\Areas\Admin\Views\Statistics\Index.cshtml"
Write(Scripts.Render("~/Scripts/Wijmo/ControlBundle"));

            
            #line default
            #line hidden
WriteLiteral("\r\n");


            
            #line 38 "..\..\Areas\Admin\Views\Statistics\Index.cshtml"
Write(Styles.Render("~/Scripts/Wijmo/StyleBundle"));

            
            #line default
            #line hidden
WriteLiteral("\r\n");


            
            #line 39 "..\..\Areas\Admin\Views\Statistics\Index.cshtml"
Write(Styles.Render("~/Content/AdminStatistics"));

            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n<script");

WriteLiteral(" type=\"text/javascript\"");

WriteLiteral(">\r\n    $(function () {\r\n        Admin_Url_GetUserLoginsDaily = \'");


            
            #line 43 "..\..\Areas\Admin\Views\Statistics\Index.cshtml"
                                   Write(Url.Action("GetUserLoginsDaily", "Statistics"));

            
            #line default
            #line hidden
WriteLiteral("\';\r\n        Admin_Url_GetUserLoginsWeekly = \'");


            
            #line 44 "..\..\Areas\Admin\Views\Statistics\Index.cshtml"
                                    Write(Url.Action("GetUserLoginsWeekly", "Statistics"));

            
            #line default
            #line hidden
WriteLiteral("\';\r\n        Admin_Url_GetUserLoginsMonthly = \'");


            
            #line 45 "..\..\Areas\Admin\Views\Statistics\Index.cshtml"
                                     Write(Url.Action("GetUserLoginsMonthly", "Statistics"));

            
            #line default
            #line hidden
WriteLiteral("\';\r\n        Admin_Url_GetUserLoginDetails = \'");


            
            #line 46 "..\..\Areas\Admin\Views\Statistics\Index.cshtml"
                                    Write(Url.Action("GetUserLoginDetails", "Statistics"));

            
            #line default
            #line hidden
WriteLiteral("\';\r\n        Admin_Url_GetAppointmentActivityDetails = \'");


            
            #line 47 "..\..\Areas\Admin\Views\Statistics\Index.cshtml"
                                              Write(Url.Action("GetAppointmentActivityDetails", "Statistics"));

            
            #line default
            #line hidden
WriteLiteral("\';\r\n        Admin_Url_GetAppointmentActivityMonthly = \'");


            
            #line 48 "..\..\Areas\Admin\Views\Statistics\Index.cshtml"
                                               Write(Url.Action("GetAppointmentActivityMonthly", "Statistics"));

            
            #line default
            #line hidden
WriteLiteral("\';\r\n        Admin_Url_GetAppointmentActivityWeekly = \'");


            
            #line 49 "..\..\Areas\Admin\Views\Statistics\Index.cshtml"
                                              Write(Url.Action("GetAppointmentActivityWeekly", "Statistics"));

            
            #line default
            #line hidden
WriteLiteral("\';\r\n        Admin_Url_GetAppointmentActivityDaily = \'");


            
            #line 50 "..\..\Areas\Admin\Views\Statistics\Index.cshtml"
                                             Write(Url.Action("GetAppointmentActivityDaily", "Statistics"));

            
            #line default
            #line hidden
WriteLiteral("\';\r\n        Admin_Url_FilterAppointmentActivityDetails = \'");


            
            #line 51 "..\..\Areas\Admin\Views\Statistics\Index.cshtml"
                                                  Write(Url.Action("FilterAppointmentActivityDetails", "Statistics"));

            
            #line default
            #line hidden
WriteLiteral("\';\r\n        Admin_Url_FilterUserLoginDetails = \'");


            
            #line 52 "..\..\Areas\Admin\Views\Statistics\Index.cshtml"
                                         Write(Url.Action("FilterUserLoginDetails", "Statistics"));

            
            #line default
            #line hidden
WriteLiteral("\';\r\n        Admin_Url_ExportAppointmentActivityDetails = \'");


            
            #line 53 "..\..\Areas\Admin\Views\Statistics\Index.cshtml"
                                                   Write(Url.Action("ExportAppointmentActivityDetails", "Statistics"));

            
            #line default
            #line hidden
WriteLiteral("\';\r\n        Admin_Url_ExportUserLoginDetails = \'");


            
            #line 54 "..\..\Areas\Admin\Views\Statistics\Index.cshtml"
                                        Write(Url.Action("ExportUserLoginDetails", "Statistics"));

            
            #line default
            #line hidden
WriteLiteral("\';\r\n\r\n        Admin_Var_ShowMyAppointmentsLower = ");


            
            #line 56 "..\..\Areas\Admin\Views\Statistics\Index.cshtml"
                                      Write(sShowMyAppointmentsLower);

            
            #line default
            #line hidden
WriteLiteral(";\r\n        Admin_Var_ShowMyClassesLower = ");


            
            #line 57 "..\..\Areas\Admin\Views\Statistics\Index.cshtml"
                                 Write(sShowMyClassesLower);

            
            #line default
            #line hidden
WriteLiteral(";\r\n        Admin_Var_ThemeColour = \'");


            
            #line 58 "..\..\Areas\Admin\Views\Statistics\Index.cshtml"
                            Write(GlobalConfig.ThemeColour);

            
            #line default
            #line hidden
WriteLiteral("\';\r\n        Admin_Var_BorderColour = \'");


            
            #line 59 "..\..\Areas\Admin\Views\Statistics\Index.cshtml"
                             Write(GlobalConfig.BorderColour);

            
            #line default
            #line hidden
WriteLiteral("\';\r\n\r\n        Admin_Anim_Prefs = {\r\n            easing: wijmo.chart.animation.Easi" +
"ng.Linear,\r\n            duration: 800,\r\n            animationMode: wijmo.chart.anim" +
"ation.AnimationMode.Point,\r\n        }\r\n\r\n");

WriteLiteral("        Admin_Wijmo_Theme = [Admin_Var_ThemeColour];\r\n\r\n        Admin_Init();\r\n\r\n        $('#PBGFooter').append(\"(v");


            
            #line 72 "..\..\Areas\Admin\Views\Statistics\Index.cshtml"
                              Write(typeof(BookingGateway.MvcApplication).Assembly.GetName().Version);

            
            #line default
            #line hidden
WriteLiteral(")\")\r\n    })\r\n</script>\r\n\r\n<div");

WriteLiteral(" class=\"StatisticsHolder\"");

WriteLiteral(">\r\n    <h1");

WriteLiteral(" class=\"StatisticsHeader\"");

WriteLiteral(">Booking Gateway Statistics</h1>\r\n    <div");

WriteLiteral(" id=\"tabs\"");

WriteLiteral(">\r\n        <!-- User login graph -->\r\n        <div>\r\n            <a");

WriteLiteral(" href=\"#user-logins\"");

WriteLiteral(">User Logins</a>\r\n            <div");

WriteLiteral(" id=\"user-logins\"");

WriteLiteral(">\r\n                <div");

WriteLiteral(" id=\"ulc\"");

WriteLiteral(" class=\"ChartOptionsHolder\"");

WriteLiteral(">\r\n                    <div");

WriteLiteral(" class=\"ChartOptions\"");

WriteLiteral(">\r\n                        <div");

WriteLiteral(" class=\"UniqueHolder\"");

WriteLiteral(">\r\n                            <input");

WriteLiteral(" type=\"checkbox\"");

WriteLiteral(" id=\"UniqueUserLogins\"");

WriteLiteral(" name=\"UniqueUserLogins\"");

WriteLiteral(" />\r\n                            <label");

WriteLiteral(" for=\"UniqueUserLogins\"");

WriteLiteral(">Unique logins</label>\r\n                        </div>\r\n                        <div");

WriteLiteral(" id=\"radio\"");

WriteLiteral(" class=\"ChartRadioOptions\"");

WriteLiteral(">\r\n                            <input");

WriteLiteral(" type=\"radio\"");

WriteLiteral(" id=\"daily\"");

WriteLiteral(" name=\"intervals\"");

WriteLiteral(" class=\"non-uniform\"");

WriteLiteral(" checked=\"checked\"");

WriteLiteral(" />\r\n                            <label");

WriteLiteral(" for=\"daily\"");

WriteLiteral(">Daily</label>\r\n\r\n                            <input");

WriteLiteral(" type=\"radio\"");

WriteLiteral(" id=\"weekly\"");

WriteLiteral(" name=\"intervals\"");

WriteLiteral(" class=\"non-uniform\"");

WriteLiteral(" />\r\n                            <label");

WriteLiteral(" for=\"weekly\"");

WriteLiteral(">Weekly</label>\r\n\r\n                            <input");

WriteLiteral(" type=\"radio\"");

WriteLiteral(" id=\"monthly\"");

WriteLiteral(" name=\"intervals\"");

WriteLiteral(" class=\"non-uniform\"");

WriteLiteral(" />\r\n                            <label");

WriteLiteral(" for=\"monthly\"");

WriteLiteral(">Monthly</label>\r\n                        </div>\r\n                    </div>\r\n        " +
"        </div>\r\n                <div");

WriteLiteral(" id=\"user-logins-chart-daily\"");

WriteLiteral(" style=\"display:none;\"");

WriteLiteral("></div>\r\n                <div");

WriteLiteral(" id=\"user-logins-chart-weekly\"");

WriteLiteral(" style=\"display:none;\"");

WriteLiteral("></div>\r\n                <div");

WriteLiteral(" id=\"user-logins-chart-monthly\"");

WriteLiteral(" style=\"display:none;\"");

WriteLiteral("></div>\r\n            </div>\r\n        </div>\r\n        \r\n        <!-- User l" +
"ogin table -->\r\n        <div>\r\n            <a");

WriteLiteral(" href=\"#user-login-details\"");

WriteLiteral(">User Login Details</a>\r\n            <div");

WriteLiteral(" id=\"user-login-details\"");

WriteLiteral(">\r\n                <div");

WriteLiteral(" id=\"uld-control\"");

WriteLiteral(" class=\"TableOptionsHolder\"");

WriteLiteral(">\r\n                    <form");

WriteLiteral(" class=\"TableOptions\"");

WriteLiteral(">\r\n                        <label");

WriteLiteral(" for=\"uld_startdate\"");

WriteLiteral(">From:</label>\r\n                        <input");

WriteLiteral(" id=\"uld_startdate\"");

WriteLiteral(" name=\"uld_startdate\"");

WriteLiteral(" type=\"text\"");

WriteLiteral(" />\r\n\r\n                        <label");

WriteLiteral(" for=\"uld_enddate\"");

WriteLiteral(">To:</label>\r\n                        <input");

WriteLiteral(" id=\"uld_enddate\"");

WriteLiteral(" name=\"uld_enddate\"");

WriteLiteral(" type=\"text\"");

WriteLiteral(" />\r\n\r\n                        <label");

WriteLiteral(" for=\"uld_username\"");

WriteLiteral(">Username:</label>\r\n                        <input");

WriteLiteral(" id=\"uld_username\"");

WriteLiteral(" name=\"uld_username\"");

WriteLiteral(" type=\"text\"");

WriteLiteral(" />\r\n                    </form>\r\n                    <div");

WriteLiteral(" class=\"TableButtons\"");

WriteLiteral(">\r\n                        <button");

WriteLiteral(" type=\"button\"");

WriteLiteral(" id=\"ULDExport\"");

WriteLiteral(" class=\"ThemeButton SmallTextButton\"");

WriteLiteral(">Export</button>\r\n                        <button");

WriteLiteral(" type=\"submit\"");

WriteLiteral(" id=\"ULDRefresh\"");

WriteLiteral(" class=\"ThemeButton SmallTextButton\"");

WriteLiteral(">Update</button>\r\n                    </div>\r\n                </div>\r\n            " +
"    <div");

WriteLiteral(" id=\"ULDGridContainer\"");

WriteLiteral(" style=\"display:none;\"");

WriteLiteral(">\r\n                    <table");

WriteLiteral(" id=\"ulds\"");

WriteLiteral("></table>\r\n                </div>\r\n                <div");

WriteLiteral(" id=\"ULDNoResults\"");

WriteLiteral(" style=\"display:none;\"");

WriteLiteral(">\r\n                    No results were found which match your selection criteria.\r\n   " +
"             </div>\r\n            </div>\r\n        </div>\r\n\r\n        <!-- Appointment " +
"activity graph -->\r\n        <div>\r\n            <a");

WriteLiteral(" href=\"#appointment-activity\"");

WriteLiteral(">Appointment Activity</a>\r\n            <div");

WriteLiteral(" id=\"appointment-activity\"");

WriteLiteral(">\r\n                <div");

WriteLiteral(" id=\"ulc-activity\"");

WriteLiteral(" class=\"ChartOptionsHolder\"");

WriteLiteral(">\r\n                    <div");

WriteLiteral(" class=\"ChartOptions\"");

WriteLiteral(">\r\n                        <div");

WriteLiteral(" id=\"radio-activity\"");

WriteLiteral(" class=\"ChartRadioOptions\"");

WriteLiteral(">\r\n                            <input");

WriteLiteral(" type=\"radio\"");

WriteLiteral(" id=\"daily-activity\"");

WriteLiteral(" name=\"intervals-activity\"");

WriteLiteral(" class=\"non-uniform\"");

WriteLiteral(" checked=\"checked\"");

WriteLiteral(" />\r\n                            <label");

WriteLiteral(" for=\"daily-activity\"");

WriteLiteral(">Daily</label>\r\n\r\n                            <input");

WriteLiteral(" type=\"radio\"");

WriteLiteral(" id=\"weekly-activity\"");

WriteLiteral(" name=\"intervals-activity\"");

WriteLiteral(" class=\"non-uniform\"");

WriteLiteral(" />\r\n                            <label");

WriteLiteral(" for=\"weekly-activity\"");

WriteLiteral(">Weekly</label>\r\n\r\n                            <input");

WriteLiteral(" type=\"radio\"");

WriteLiteral(" id=\"monthly-activity\"");

WriteLiteral(" name=\"intervals-activity\"");

WriteLiteral(" class=\"non-uniform\"");

WriteLiteral(" />\r\n                            <label");

WriteLiteral(" for=\"monthly-activity\"");

WriteLiteral(">Monthly</label>\r\n                        </div>\r\n                    </div>\r\n        " +
"        </div>\r\n                <div");

WriteLiteral(" id=\"appointment-activity-chart-daily\"");

WriteLiteral(" style=\"display:none;\"");

WriteLiteral("></div>\r\n                <div");

WriteLiteral(" id=\"appointment-activity-chart-weekly\"");

WriteLiteral(" style=\"display:none;\"");

WriteLiteral("></div>\r\n                <div");

WriteLiteral(" id=\"appointment-activity-chart-monthly\"");

WriteLiteral(" style=\"display:none;\"");

WriteLiteral("></div>\r\n            </div>\r\n        </div>\r\n        \r\n        <!-- Appointm" +
"ent activity table -->\r\n        <div>\r\n            <a");

WriteLiteral(" href=\"#appointment-activity-details\"");

WriteLiteral(">Appointment Activity Details</a>\r\n            <div");

WriteLiteral(" id=\"appointment-activity-details\"");

WriteLiteral(">\r\n                <div");

WriteLiteral(" id=\"aad-control\"");

WriteLiteral(" class=\"TableOptionsHolder\"");

WriteLiteral(">\r\n                    <form");

WriteLiteral(" class=\"TableOptions\"");

WriteLiteral(">\r\n                        <label");

WriteLiteral(" for=\"aad_startdate\"");

WriteLiteral(">From:</label>\r\n                        <input");

WriteLiteral(" id=\"aad_startdate\"");

WriteLiteral(" name=\"aad_startdate\"");

WriteLiteral(" type=\"text\"");

WriteLiteral(" />\r\n\r\n                        <label");

WriteLiteral(" for=\"aad_enddate\"");

WriteLiteral(">To:</label>\r\n                        <input");

WriteLiteral(" id=\"aad_enddate\"");

WriteLiteral(" name=\"aad_enddate\"");

WriteLiteral(" type=\"text\"");

WriteLiteral(" />\r\n\r\n                        <label");

WriteLiteral(" for=\"aad_username\"");

WriteLiteral(">Username:</label>\r\n                        <input");

WriteLiteral(" id=\"aad_username\"");

WriteLiteral(" name=\"aad_username\"");

WriteLiteral(" type=\"text\"");

WriteLiteral(" />\r\n                    </form>\r\n                    <div");

WriteLiteral(" class=\"TableButtons\"");

WriteLiteral(">\r\n                        <button");

WriteLiteral(" type=\"button\"");

WriteLiteral(" id=\"AADExport\"");

WriteLiteral(" class=\"ThemeButton SmallTextButton\"");

WriteLiteral(">Export</button>\r\n                        <button");

WriteLiteral(" type=\"submit\"");

WriteLiteral(" id=\"AADRefresh\"");

WriteLiteral(" class=\"ThemeButton SmallTextButton\"");

WriteLiteral(">Update</button>\r\n                    </div>\r\n                </div>\r\n            " +
"    <div");

WriteLiteral(" id=\"AADGridContainer\"");

WriteLiteral(" style=\"display:none;\"");

WriteLiteral(">\r\n                    <table");

WriteLiteral(" id=\"aads\"");

WriteLiteral("></table>\r\n                </div>\r\n                <div");

WriteLiteral(" id=\"AADNoResults\"");

WriteLiteral(" style=\"display:none;\"");

WriteLiteral(">\r\n                    No results were found which match your selection criteria.\r\n   " +
"             </div>\r\n            </div>\r\n        </div>\r\n    </div>\r\n    <div");

WriteLiteral(" class=\"BackToAdminConfig\"");

WriteLiteral(">\r\n        <button");

WriteLiteral(" class=\"ThemeButton ui-button ui-widget ui-state-default ui-corner-all\"");

WriteLiteral(" type=\"button\"");

WriteAttribute("onclick", Tuple.Create(" onclick=\"", 8681), Tuple.Create("\"", 8736)
, Tuple.Create(Tuple.Create("", 8691), Tuple.Create("location.href=\'", 8691), true)
, Tuple.Create(Tuple.Create("", 8706), Tuple.Create<System.Object, System.Int32>(Url.Action("Index", "Admin")
, 8706), false)
, Tuple.Create(Tuple.Create("", 8735), Tuple.Create("\'", 8735), true)
);

WriteLiteral(">Back To Admin Configuration</button>\r\n    </div>\r\n</div>");

        }
    }
}
#pragma warning restore 1591
