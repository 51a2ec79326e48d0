#pragma warning disable 1591
namespace ASP {
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.WebPages;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Optimization;
    using System.Web.Routing;
    using System.Globalization;
    using System.Threading;
    using BookingGateway.Models;
    using BookingGateway.Utilities;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "2.0.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Areas/Mobile/Views/MyAppointmentsAndClasses/Index.cshtml")]
    public class _Page_Areas_Mobile_Views_MyAppointmentsAndClasses_Index_cshtml : System.Web.Mvc.WebViewPage<BookingGateway.Models.MyClassesAndAppointmentsViewModel> {

        public _Page_Areas_Mobile_Views_MyAppointmentsAndClasses_Index_cshtml() {
        }

        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }

        public override void Execute() {
WriteLiteral("\r\n");

    ViewBag.Title = "My Appointments";
    bool MultipleAccounts = ((Config)Session["Config"]).LinkedAccounts.Count > 1;
    List<LinkedAccount> LinkedAccounts = ((Config)Session["Config"]).LinkedAccounts;
    List<ReschedulableAppointment> MyAppointments = Model.MyAppointmentsViewModel.Appointments;
    List<ClassWithClient> MyClasses = Model.MyClassesViewModel.Classes;
    var txtInfo = Thread.CurrentThread.CurrentCulture.TextInfo;
    var ClientDisplay = txtInfo.ToTitleCase(GlobalConfig.DisplayClientDesc.ToLower());
    var ClassDisplayPlural = txtInfo.ToTitleCase(GlobalConfig.DisplayClassDescPlural.ToLower());
    var ClassDisplay = txtInfo.ToTitleCase(GlobalConfig.DisplayClassDesc.ToLower());
    string phoneNumber = GlobalConfig.DisplayClinicPhone;
    string phoneNumberDisplay = "<a href=\"tel:" + phoneNumber.Replace(" ", "") + "\">" + phoneNumber + "</a>";
    bool isGuest = ((Config)Session["Config"]).GuestClient;
    ViewBag.Title = "My " + ClassDisplayPlural;
    bool showMyAppointments = ((Config)Session["Config"]).ShowMyAppointments;
    bool showMyClasses = ((Config)Session["Config"]).ShowMyClasses;
    bool isMobile = new ClinicUtility().IsMobile(Request, Session);
    string bookAppointmentText = "Book";
    string bookClassText = "Book";
    if (!isMobile)
    {
        bookAppointmentText += " Appointment";
        bookClassText = bookClassText + " " + ClassDisplay;
    }

WriteLiteral("\r\n\r\n");

    if (isMobile)
    {
        Write(Styles.Render("~/Content/MyAppointmentsAndClassesMobile"));
        if (!showMyAppointments)
        {
WriteLiteral("        <style>\r\n            body #FixedClassSectionHeaderHolder {\r\n                top: 50px;\r\n            }\r\n        </style>\r\n");
        }
    }
    else
    {
        Write(Styles.Render("~/Content/MyAppointmentsAndClasses"));
        if (!showMyAppointments)
        {
WriteLiteral("        <style>\r\n            body #FixedClassSectionHeaderHolder {\r\n                top: 0px;\r\n            }\r\n        </style>\r\n");
        }
    }

WriteLiteral("\r\n");

    Write(Scripts.Render("~/Scripts/MyAppointmentsAndClasses"));

WriteLiteral("\r\n<script");

WriteLiteral(" type=\"text/javascript\"");

WriteLiteral(">\r\n    MyAppointmentsAndClasses_Model_IsMobile = ");

                                         Write(isMobile.ToString().ToLower());

WriteLiteral(";\r\n    MyAppointmentsAndClasses_Model_MultipleAccounts = ");

                                                Write(MultipleAccounts.ToString().ToLower());

WriteLiteral(";\r\n    MyAppointmentsAndClasses_Model_DefaultToMyClasses = ");

                                                  Write((((Config)Session["Config"]).DefaultToMyClasses || ((Config)Session["Config"]).BookingTypeParam == 2).ToString().ToLower());

WriteLiteral(";\r\n    MyAppointmentsAndClasses_Model_ShowMyAppointments = ");

                                                  Write(showMyAppointments.ToString().ToLower());

WriteLiteral(";\r\n    MyAppointmentsAndClasses_Model_ClientEmail = \'");

                                              Write(((Config)Session["Config"]).ClientEmail);

WriteLiteral("\';\r\n\r\n    MyAppointmentsAndClasses_URL_MyAppointmentsAndClasses_Print = \'");

                                                            Write(Url.Action("Print", "MyAppointmentsAndClasses", new { area = "Mobile" }));

WriteLiteral("\';\r\n    MyAppointmentsAndClasses_URL_MyAppointmentsAndClasses_EmailAppointments = \'");

                                                                            Write(Url.Action("EmailAppointments", "MyAppointmentsAndClasses", new { area = "Mobile" }));

WriteLiteral("\';\r\n    MyAppointmentsAndClasses_URL_Appointment_Reschedule = \'");

                                                     Write(Url.Action("Reschedule", "Appointment"));

WriteLiteral("\';\r\n    MyAppointmentsAndClasses_URL_Appointment_UpdateAppointmentNote = \'");

                                                                Write(Url.Action("UpdateAppointmentNote", "Appointment", new { area = "Mobile" }));

WriteLiteral("\';\r\n    MyAppointmentsAndClasses_URL_Appointment_CancelAppointment = \'");

                                                            Write(Url.Action("CancelAppointment", "Appointment", new { area = "Mobile" }));

WriteLiteral("\';\r\n    MyAppointmentsAndClasses_URL_Class_UpdateClassNote = \'");

                                                  Write(Url.Action("UpdateClassNote", "Class", new { area = "Mobile" }));

WriteLiteral("\';\r\n    MyAppointmentsAndClasses_URL_Class_CancelAppointment = \'");

                                                     Write(Url.Action("CancelAppointment", "Class", new { area = "Mobile" }));

WriteLiteral("\';\r\n\r\n    $(function () {\r\n        MyAppointmentsAndClasses_init();\r\n    })\r" +
"\n</script>\r\n\r\n");

WriteLiteral("\r\n");

     if (showMyClasses)
    {

WriteLiteral("    <div");

WriteLiteral(" id=\"FixedClassSectionHeaderHolder\"");

WriteLiteral(" class=\"fixed-section fixed-section-invisible\"");

WriteLiteral(">\r\n        <span");

WriteLiteral(" class=\"mbsc-ic mbsc-ic-fa-group\"");

WriteLiteral("></span><span");

WriteLiteral(" id=\"FixedClassSectionHeader\"");

WriteLiteral(">My ");

                                                                        Write(ClassDisplayPlural);

WriteLiteral("</span>\r\n");

         if (isGuest && !GlobalConfig.GuestCanBook)
        {

WriteLiteral("            <input");

WriteLiteral(" type=\"button\"");

WriteLiteral(" class=\"ClassBookNow ThemeButton btn btn-primary btn-lg btn-block\"");

WriteLiteral(" style=\"margin:8px 0;\"");

WriteAttribute("value", Tuple.Create(" value=\"", 4302), Tuple.Create("\"", 4330)
, Tuple.Create(Tuple.Create("", 4310), Tuple.Create<System.Object, System.Int32>(bookClassText, 4310), false)
);

WriteLiteral(" disabled=\"disabled\"");

WriteLiteral(" />\r\n");

        }

        else
        {

WriteLiteral("            <input");

WriteLiteral(" type=\"button\"");

WriteLiteral(" data-phone=\"");

                            Write(BookingGateway.Utilities.GlobalConfig.DisplayClinicPhone);

WriteLiteral("\"");

WriteAttribute("onclick", Tuple.Create(" onclick=\"", 4472), Tuple.Create("\"", 4525)
, Tuple.Create(Tuple.Create("", 4482), Tuple.Create("location.href=\'", 4482), true)
, Tuple.Create(Tuple.Create("", 4497), Tuple.Create<System.Object, System.Int32>(Url.Action("New", "Class"), 4497), false)
, Tuple.Create(Tuple.Create("", 4524), Tuple.Create("\'", 4524), true)
);

WriteLiteral(" class=\"ClassBookNow ThemeButton btn btn-primary btn-lg btn-block\"");

WriteAttribute("value", Tuple.Create(" value=\"", 4592), Tuple.Create("\"", 4620)
               , Tuple.Create(Tuple.Create("", 4600), Tuple.Create<System.Object, System.Int32>(bookClassText, 4600), false)
);

WriteLiteral(" />\r\n");

        }

WriteLiteral("    </div>\r\n");

WriteLiteral("        <div");

WriteLiteral(" id=\"FixedClassSectionHeaderHolderBottom\"");

WriteLiteral(" class=\"fixed-section fixed-section-invisible\"");

WriteLiteral(">\r\n            <span");

WriteLiteral(" class=\"mbsc-ic mbsc-ic-fa-group\"");

WriteLiteral("></span><span");

WriteLiteral(" id=\"FixedClassSectionHeaderBottom\"");

WriteLiteral(">My ");

                                                                                 Write(ClassDisplayPlural);

WriteLiteral("</span>\r\n");

             if (isGuest && !GlobalConfig.GuestCanBook)
            {

WriteLiteral("                <input");

WriteLiteral(" type=\"button\"");

WriteLiteral(" class=\"ClassBookNow ThemeButton btn btn-primary btn-lg btn-block\"");

WriteLiteral(" style=\"margin:8px 0;\"");

WriteAttribute("value", Tuple.Create(" value=\"", 5080), Tuple.Create("\"", 5108)
, Tuple.Create(Tuple.Create("", 5088), Tuple.Create<System.Object, System.Int32>(bookClassText, 5088), false)
);

WriteLiteral(" disabled=\"disabled\"");

WriteLiteral(" />\r\n");

            }


            else
            {

WriteLiteral("                <input");

WriteLiteral(" type=\"button\"");

WriteLiteral(" data-phone=\"");

                                Write(BookingGateway.Utilities.GlobalConfig.DisplayClinicPhone);

WriteLiteral("\"");

WriteAttribute("onclick", Tuple.Create(" onclick=\"", 5266), Tuple.Create("\"", 5319)
, Tuple.Create(Tuple.Create("", 5276), Tuple.Create("location.href=\'", 5276), true)
, Tuple.Create(Tuple.Create("", 5291), Tuple.Create<System.Object, System.Int32>(Url.Action("New", "Class"), 5291), false)
, Tuple.Create(Tuple.Create("", 5318), Tuple.Create("\'", 5318), true)
);

WriteLiteral(" class=\"ClassBookNow ThemeButton btn btn-primary btn-lg btn-block\"");

WriteAttribute("value", Tuple.Create(" value=\"", 5386), Tuple.Create("\"", 5414)
                   , Tuple.Create(Tuple.Create("", 5394), Tuple.Create<System.Object, System.Int32>(bookClassText, 5394), false)
);

WriteLiteral(" />\r\n");

            }

WriteLiteral("        </div>\r\n");

    }

     if (showMyAppointments)
    {

WriteLiteral("    <div");

WriteLiteral(" id=\"FixedAppSectionHeaderHolder\"");

WriteLiteral(" class=\"fixed-section fixed-section-toohigh\"");

WriteLiteral(">\r\n        <span");

WriteLiteral(" class=\"mbsc-ic mbsc-ic-fa-user\"");

WriteLiteral("></span><span");

WriteLiteral(" id=\"AppSectionHeader\"");

WriteLiteral(">My Appointments</span>\r\n");

         if (isGuest && !GlobalConfig.GuestCanBook)
        {

WriteLiteral("            <input");

WriteLiteral(" type=\"button\"");

WriteLiteral(" class=\"BookNow ThemeButton btn btn-primary btn-lg btn-block\"");

WriteLiteral(" style=\"margin:8px 0;\"");

WriteAttribute("value", Tuple.Create(" value=\"", 5859), Tuple.Create("\"", 5893)
, Tuple.Create(Tuple.Create("", 5867), Tuple.Create<System.Object, System.Int32>(bookAppointmentText, 5867), false)
);

WriteLiteral(" disabled=\"disabled\"");

WriteLiteral(" />\r\n");

        }
        else
        {

WriteLiteral("            <input");

WriteLiteral(" type=\"button\"");

WriteLiteral(" data-phone=\"");

                            Write(BookingGateway.Utilities.GlobalConfig.DisplayClinicPhone);

WriteLiteral("\"");

WriteAttribute("onclick", Tuple.Create(" onclick=\"", 6035), Tuple.Create("\"", 6094)
, Tuple.Create(Tuple.Create("", 6045), Tuple.Create("location.href=\'", 6045), true)
, Tuple.Create(Tuple.Create("", 6060), Tuple.Create<System.Object, System.Int32>(Url.Action("New", "Appointment"), 6060), false)
, Tuple.Create(Tuple.Create("", 6093), Tuple.Create("\'", 6093), true)
);

WriteLiteral(" class=\"BookNow ThemeButton btn btn-primary btn-lg btn-block\"");

WriteAttribute("value", Tuple.Create(" value=\"", 6156), Tuple.Create("\"", 6190)
                , Tuple.Create(Tuple.Create("", 6164), Tuple.Create<System.Object, System.Int32>(bookAppointmentText, 6164), false)
);

WriteLiteral(" />\r\n");

        }
WriteLiteral("    </div>\r\n");

    }
WriteLiteral("\r\n<div");

WriteLiteral(" id=\"MainContainer\"");

WriteAttribute("class", Tuple.Create(" class=\"", 6247), Tuple.Create("\"", 6339)
         , Tuple.Create(Tuple.Create("", 6255), Tuple.Create<System.Object, System.Int32>(@isMobile ? "" : "EnableJScrollPane ", 6255), false)
                                          , Tuple.Create(Tuple.Create("", 6294), Tuple.Create<System.Object, System.Int32>(MultipleAccounts ? "MultipleAccounts" : "", 6294), false)
);

WriteAttribute("style", Tuple.Create(" style=\"", 6340), Tuple.Create("\"", 6382)
                                                                                             , Tuple.Create(Tuple.Create("", 6348), Tuple.Create<System.Object, System.Int32>(@isMobile ? "" : "height: 520px", 6348), false)
);

WriteLiteral(">\r\n\r\n    ");

WriteLiteral("\r\n\r\n");

     if (showMyAppointments)
    {

WriteLiteral("        <div");

WriteLiteral(" id=\"AppointmentContainer\"");

WriteLiteral(">\r\n            ");

WriteLiteral("\r\n            <div");

WriteLiteral(" class=\"appointment-section\"");

WriteLiteral(">\r\n                <div");

WriteLiteral(" id=\"ScheduledApps\"");

WriteLiteral(">\r\n                    <p><span");

WriteLiteral(" class=\"TapOrClickText\"");

WriteLiteral(">Tap </span><span");

WriteLiteral(" class=\"ThemeText mbsc-ic mbsc-ic-fa-chevron-down\"");

WriteLiteral("></span> to change upcoming appointment details.</p>\r\n");

                     foreach (LinkedAccount curr in LinkedAccounts)
                    {
                        List<ReschedulableAppointment> MyAppointmentsForAccount = MyAppointments.Where(m => m.Appointment.ClientID == curr.ClientID).ToList();

WriteLiteral("                        <div");

WriteAttribute("id", Tuple.Create(" id=\"", 7039), Tuple.Create("\"", 7078)
, Tuple.Create(Tuple.Create("", 7044), Tuple.Create("App_LinkedAccount_", 7044), true)
, Tuple.Create(Tuple.Create("", 7062), Tuple.Create<System.Object, System.Int32>(curr.ClientID, 7062), false)
);

WriteLiteral(" class=\"LinkedAccountHolder\"");

WriteLiteral(">\r\n                            <h4");

WriteLiteral(" class=\"LinkedAccountNameHeader ThemeText\"");

WriteLiteral(">");

                                                                                 Write(curr.Name);

WriteLiteral("</h4>\r\n                            <div");

WriteLiteral(" class=\"LinkedClientAppHolder\"");

WriteLiteral(">\r\n");

                           Html.RenderAction("ScheduledAppointments", new { Apps = MyAppointmentsForAccount });

WriteLiteral("\r\n                            </div>\r\n                        </div>\r\n");

                    }

WriteLiteral("                </div>\r\n            </div>\r\n        </div>\r\n");

    }
WriteLiteral("    ");

     if (showMyClasses)
    {

WriteLiteral("        <div");

WriteLiteral(" id=\"ClassContainer\"");

WriteLiteral(">\r\n            ");

WriteLiteral("\r\n");

             if (showMyAppointments)
            {

WriteLiteral("                <div");

WriteLiteral(" class=\"link-section ClassSectionHead\"");

WriteLiteral(">\r\n                    <div");

WriteLiteral(" id=\"ClassSectionHeaderHolder\"");

WriteLiteral(">\r\n                        <span");

WriteLiteral(" class=\"mbsc-ic mbsc-ic-fa-group\"");

WriteLiteral("></span><span");

WriteLiteral(" id=\"ClassSectionHeader\"");

WriteLiteral(">My ");

                                                                          Write(ClassDisplayPlural);

WriteLiteral("</span>\r\n                    </div>\r\n");

                     if (isGuest && !GlobalConfig.GuestCanBook)
                        {

WriteLiteral("                        <input");

WriteLiteral(" type=\"button\"");

WriteLiteral(" class=\"ClassBookNow btn btn-primary btn-lg btn-block TopMarginButton\"");

WriteLiteral(" style=\"margin:8px 0;\"");

WriteAttribute("value", Tuple.Create(" value=\"", 8249), Tuple.Create("\"", 8277)
, Tuple.Create(Tuple.Create("", 8257), Tuple.Create<System.Object, System.Int32>(bookClassText, 8257), false)
);

WriteLiteral(" disabled=\"disabled\"");

WriteLiteral(" />\r\n");

                        }

                        else
                        {

WriteLiteral("                        <input");

WriteLiteral(" type=\"button\"");

WriteLiteral(" data-phone=\"");

                                Write(BookingGateway.Utilities.GlobalConfig.DisplayClinicPhone);

WriteLiteral("\"");

WriteAttribute("onclick", Tuple.Create(" onclick=\"", 8467), Tuple.Create("\"", 8520)
, Tuple.Create(Tuple.Create("", 8477), Tuple.Create("location.href=\'", 8477), true)
, Tuple.Create(Tuple.Create("", 8492), Tuple.Create<System.Object, System.Int32>(Url.Action("New", "Class"), 8492), false)
, Tuple.Create(Tuple.Create("", 8519), Tuple.Create("\'", 8519), true)
);

WriteLiteral(" class=\"ClassBookNow btn btn-primary btn-lg btn-block TopMarginButton\"");

WriteAttribute("value", Tuple.Create(" value=\"", 8591), Tuple.Create("\"", 8619)
                           , Tuple.Create(Tuple.Create("", 8599), Tuple.Create<System.Object, System.Int32>(bookClassText, 8599), false)
);

WriteLiteral(" />\r\n");

                        }

WriteLiteral("                </div>\r\n");

            }
WriteLiteral("\r\n            <div");

WriteLiteral(" id=\"ClassScheduled\"");

WriteLiteral(">\r\n                <p><span");

WriteLiteral(" class=\"TapOrClickText\"");

WriteLiteral(">Tap </span><span");

WriteLiteral(" class=\"ThemeText mbsc-ic mbsc-ic-fa-chevron-down\"");

WriteLiteral("></span> to change upcoming ");

                                                           Write(ClassDisplay.ToLower());

WriteLiteral(" details.</p>\r\n");

                     foreach (LinkedAccount curr in LinkedAccounts)
                    {
                        List<ClassWithClient> MyClassesForAccount = MyClasses.Where(m => m.ClientID == curr.ClientID).ToList();

WriteLiteral("                    <div");

WriteAttribute("id", Tuple.Create(" id=\"", 9114), Tuple.Create("\"", 9155)
, Tuple.Create(Tuple.Create("", 9119), Tuple.Create("Class_LinkedAccount_", 9119), true)
, Tuple.Create(Tuple.Create("", 9139), Tuple.Create<System.Object, System.Int32>(curr.ClientID, 9139), false)
);

WriteLiteral(" class=\"LinkedAccountHolder\"");

WriteLiteral(">\r\n                        <h4");

WriteLiteral(" class=\"LinkedAccountNameHeader ThemeText\"");

WriteLiteral(">");

                                                                     Write(curr.Name);

WriteLiteral("</h4>\r\n                        <div");

WriteLiteral(" class=\"LinkedClientClassHolder\"");

WriteLiteral(">\r\n");

                       Html.RenderAction("ScheduledClasses", "MyAppointmentsAndClasses", new { Area = "Mobile", Classes = MyClassesForAccount });

WriteLiteral("\r\n                        </div>\r\n                    </div>\r\n");

                    }

WriteLiteral("            </div>\r\n        </div>\r\n");

    }
WriteLiteral("    <div");

WriteLiteral(" style=\"clear:both;\"");

WriteLiteral("></div>\r\n</div>\r\n\r\n\r\n");

WriteLiteral("\r\n");

WriteLiteral("<div");

WriteLiteral(" id=\"PrintClientDialog\"");

WriteLiteral(" class=\"Dialog\"");

WriteLiteral(" data-clientid=\"0\"");

WriteLiteral(" style=\"display: none;\"");

WriteLiteral(">\r\n    <h3");

WriteLiteral(" class=\"modal-title\"");

WriteLiteral("><span");

WriteLiteral(" class=\"ThemeText\"");

WriteLiteral(">Print Bookings:</span> Select ");

                                                                  Write(ClientDisplay);

WriteLiteral("(s)</h3>\r\n    <div");

WriteLiteral(" id=\"PrintClientList\"");

WriteAttribute("class", Tuple.Create(" class=\"", 9890), Tuple.Create("\"", 9937)
                             , Tuple.Create(Tuple.Create("", 9898), Tuple.Create<System.Object, System.Int32>(!@isMobile ? "EnableJScrollPane" : "", 9898), false)
);

WriteAttribute("style", Tuple.Create(" style=\"", 9938), Tuple.Create("\"", 9999)
, Tuple.Create(Tuple.Create("", 9946), Tuple.Create("margin-top:15px;", 9946), true)
                                                                          , Tuple.Create(Tuple.Create("", 9962), Tuple.Create<System.Object, System.Int32>(!@isMobile ? " height: 300px;" : "", 9962), false)
);

WriteLiteral(">\r\n        <div");

WriteLiteral(" class=\"AppsTable\"");

WriteLiteral(" style=\"width:100%\"");

WriteLiteral(">\r\n            <div");

WriteLiteral(" class=\"PrintAccountRow\"");

WriteLiteral(">\r\n                <span");

WriteLiteral(" class=\"FirstBox\"");

WriteLiteral(" style=\"width:20px; height:34px; padding-left:10px;\"");

WriteLiteral(">\r\n                    <input");

WriteLiteral(" type=\"radio\"");

WriteLiteral(" id=\"account-all\"");

WriteLiteral(" name=\"ChangeClient\"");

WriteLiteral(" data-clientid=\"0\"");

WriteLiteral(" checked=\"checked\"");

WriteLiteral(" />\r\n                </span>\r\n                <span");

WriteLiteral(" class=\"LastBox\"");

WriteLiteral(">\r\n                    <b>All ");

                        Write(GlobalConfig.DisplayClientDesc);

WriteLiteral("s</b>\r\n                </span>\r\n            </div>\r\n\r\n            <div");

WriteLiteral(" style=\"height:5px;\"");

WriteLiteral("></div>\r\n\r\n");

                foreach (LinkedAccount item in LinkedAccounts)
                {

WriteLiteral("                <div");

WriteLiteral(" class=\"PrintAccountRow\"");

WriteLiteral(">\r\n");

                     if (item.AppointmentAccess && (MyAppointments.Any(a => a.Appointment.ClientID == item.ClientID)) || item.ClassAccess && (MyClasses.Any(a => a.ClientID == item.ClientID)))
                    {

WriteLiteral("                        <span");

WriteLiteral(" class=\"FirstBox\"");

WriteLiteral(" style=\"width:20px; height:34px; padding-left:10px;\"");

WriteLiteral(">\r\n                            <input");

WriteLiteral(" type=\"radio\"");

WriteAttribute("id", Tuple.Create(" id=\"", 11110), Tuple.Create("\"", 11144)
, Tuple.Create(Tuple.Create("", 11115), Tuple.Create("account-", 11115), true)
, Tuple.Create(Tuple.Create("", 11124), Tuple.Create<System.Object, System.Int32>(item.ClientID, 11124), false)
);

WriteLiteral(" name=\"ChangeClient\"");

WriteLiteral(" data-clientid=\"");

                                                                                           Write(item.ClientID);

WriteLiteral("\"");

WriteLiteral(" />\r\n                        </span>\r\n");

WriteLiteral("                            <span");

WriteLiteral(" class=\"LastBox\"");

WriteLiteral(">\r\n                                <b>");

                                     Write(item.Name);

WriteLiteral("</b>\r\n                            </span>\r\n");

                    }
                    else
                    {

WriteLiteral("                        <span");

WriteLiteral(" class=\"FirstBox\"");

WriteLiteral(" style=\"width:20px; height:34px; padding-left:10px;\"");

WriteLiteral(">\r\n                        </span>\r\n");

WriteLiteral("                            <span");

WriteLiteral(" class=\"LastBox\"");

WriteLiteral(">\r\n                                <span");

WriteLiteral(" class=\"BookAppUnavailable\"");

WriteLiteral("><b>");

                                                  Write(item.Name);

WriteLiteral("</b> (No bookings)</span>\r\n                            </span>\r\n");

                    }
WriteLiteral("                </div>\r\n");

WriteLiteral("                    <div");

WriteLiteral(" style=\"height:5px;\"");

WriteLiteral("></div>\r\n");

                }

WriteLiteral("        </div>\r\n    </div>\r\n    <div");

WriteLiteral(" class=\"modal-footer\"");

WriteLiteral(">\r\n        <button");

WriteLiteral(" type=\"button\"");

WriteLiteral(" id=\"PrintClientDialog-Confirm\"");

WriteLiteral(" value=\"Print\"");

WriteLiteral(" class=\"ThemeButton btn btn-primary btn-lg btn-block ThreePaddingTopButton\"");

WriteLiteral(">Print</button>\r\n    </div>\r\n</div>\r\n\r\n\r\n");

WriteLiteral("<div");

WriteLiteral(" id=\"SendEmailDialog\"");

WriteLiteral(" class=\"Dialog\"");

WriteLiteral(" style=\"display: none;\"");

WriteLiteral(">\r\n");

     if (MultipleAccounts)
    {

WriteLiteral("        <div");

WriteLiteral(" id=\"SelectClientsContainer\"");

WriteLiteral(">\r\n            <h3");

WriteLiteral(" class=\"modal-title\"");

WriteLiteral("><span");

WriteLiteral(" class=\"ThemeText\"");

WriteLiteral(">Email Bookings:</span> Select ");

                                                                   Write(ClientDisplay);

WriteLiteral("(s)</h3>\r\n            <div");

WriteLiteral(" id=\"EmailClientList\"");

WriteAttribute("class", Tuple.Create(" class=\"", 12433), Tuple.Create("\"", 12480)
                              , Tuple.Create(Tuple.Create("", 12441), Tuple.Create<System.Object, System.Int32>(!@isMobile ? "EnableJScrollPane" : "", 12441), false)
);

WriteAttribute("style", Tuple.Create(" style=\"", 12481), Tuple.Create("\"", 12542)
, Tuple.Create(Tuple.Create("", 12489), Tuple.Create("margin-top:15px;", 12489), true)
                                                                           , Tuple.Create(Tuple.Create("", 12505), Tuple.Create<System.Object, System.Int32>(!@isMobile ? " height: 300px;" : "", 12505), false)
);

WriteLiteral(">\r\n                <div");

WriteLiteral(" class=\"AppsTable\"");

WriteLiteral(" style=\"width:100%\"");

WriteLiteral(">\r\n                    <div");

WriteLiteral(" class=\"EmailAccountRow\"");

WriteLiteral(">\r\n                        <span");

WriteLiteral(" class=\"FirstBox\"");

WriteLiteral(" style=\"width:20px; height:34px; padding-left:10px;\"");

WriteLiteral(">\r\n                            <input");

WriteLiteral(" type=\"radio\"");

WriteLiteral(" id=\"email-all\"");

WriteLiteral(" name=\"EmailClient\"");

WriteLiteral(" data-clientid=\"0\"");

WriteLiteral(" checked=\"checked\"");

WriteLiteral(" data-email=\"");

                                Write(((Config)Session["Config"]).ClientEmail);

WriteLiteral("\"");

WriteLiteral(" />\r\n                        </span>\r\n                        <span");

WriteLiteral(" class=\"LastBox\"");

WriteLiteral(">\r\n                            <b>All ");

                                Write(GlobalConfig.DisplayClientDesc);

WriteLiteral("s</b>\r\n                        </span>\r\n                    </div>\r\n\r\n  " +
"                  <div");

WriteLiteral(" style=\"height:5px;\"");

WriteLiteral("></div>\r\n\r\n");

                   foreach (LinkedAccount item in LinkedAccounts)
                    {

WriteLiteral("                        <div");

WriteLiteral(" class=\"EmailAccountRow\"");

WriteLiteral(">\r\n");

                         if (item.AppointmentAccess && (MyAppointments.Any(a => a.Appointment.ClientID == item.ClientID)) || item.ClassAccess && (MyClasses.Any(a => a.ClientID == item.ClientID)))
                        {

WriteLiteral("                                <span");

WriteLiteral(" class=\"FirstBox\"");

WriteLiteral(" style=\"width:20px; height:34px; padding-left:10px;\"");

WriteLiteral(">\r\n                                    <input");

WriteLiteral(" type=\"radio\"");

WriteAttribute("id", Tuple.Create(" id=\"", 13820), Tuple.Create("\"", 13852)
, Tuple.Create(Tuple.Create("", 13825), Tuple.Create("email-", 13825), true)
    , Tuple.Create(Tuple.Create("", 13832), Tuple.Create<System.Object, System.Int32>(item.ClientID, 13832), false)
);

WriteLiteral(" name=\"EmailClient\"");

WriteLiteral(" data-clientid=\"");

                                                                   Write(item.ClientID);

WriteLiteral("\"");

WriteLiteral(" data-clientname=\"");

                                                                                              Write(item.Name);

WriteLiteral("\"");

WriteLiteral("\r\n                                           data-email=\"");

                                                   Write(!string.IsNullOrEmpty(item.Email) ? item.Email : ((Config)Session["Config"]).ClientEmail);

WriteLiteral("\"");

WriteLiteral(" />\r\n                                </span>\r\n");

WriteLiteral("                                    <span");

WriteLiteral(" class=\"LastBox\"");

WriteLiteral(">\r\n                                        <b>");

                                       Write(item.Name);

WriteLiteral("</b>\r\n                                    </span>\r\n");

                        }
                        else
                        {

WriteLiteral("                                <span");

WriteLiteral(" class=\"FirstBox\"");

WriteLiteral(" style=\"width:20px; height:34px; padding-left:10px;\"");

WriteLiteral("></span>\r\n");

WriteLiteral("                                    <span");

WriteLiteral(" class=\"LastBox\"");

WriteLiteral(">\r\n                                        <span");

WriteLiteral(" class=\"BookAppUnavailable\"");

WriteLiteral("><b>");

                                                      Write(item.Name);

WriteLiteral("</b> (No bookings)</span>\r\n                                    </span>\r\n");

                        }
WriteLiteral("                        </div>\r\n");

WriteLiteral("                            <div");

WriteLiteral(" style=\"height:5px;\"");

WriteLiteral("></div>\r\n");

                    }

WriteLiteral("                </div>\r\n            </div>\r\n            <div");

WriteLiteral(" class=\"modal-footer\"");

WriteLiteral(">\r\n                <button");

WriteLiteral(" type=\"button\"");

WriteLiteral(" value=\"Next\"");

WriteLiteral(" id=\"NextStepEmailClient\"");

WriteLiteral(" class=\"ThemeButton btn btn-primary btn-lg btn-block ThreePaddingTopButton\"");

WriteLiteral(">Next</button>\r\n            </div>\r\n        </div>\r\n");

    }
WriteLiteral("    <div");

WriteLiteral(" id=\"SendEmailContainer\"");

WriteAttribute("style", Tuple.Create(" style=\"", 15193), Tuple.Create("\"", 15243)
                               , Tuple.Create(Tuple.Create("", 15201), Tuple.Create<System.Object, System.Int32>(MultipleAccounts ? "display:none;" : "", 15201), false)
);

WriteLiteral(">\r\n        <h3");

WriteLiteral(" class=\"modal-title\"");

WriteLiteral("><span");

WriteLiteral(" class=\"ThemeText\"");

WriteLiteral(">Email Bookings:</span> Email Address</h3>\r\n        <div");

WriteLiteral(" id=\"SendEmail\"");

WriteLiteral(">\r\n            <p");

WriteLiteral(" class=\"InformationMobile ThemeTextInfo\"");

WriteLiteral(">This will email a copy of <span");

WriteLiteral(" id=\"EmailClientName\"");

WriteLiteral(">your</span> booking details to the specified email address.</p>\r\n            <form" +
">\r\n                <div");

WriteLiteral(" class=\"editor-label\"");

WriteLiteral(">Email Address</div>\r\n                <div");

WriteLiteral(" class=\"editor-field\"");

WriteLiteral(">\r\n                    <input");

WriteLiteral(" type=\"text\"");

WriteLiteral(" id=\"EmailRecipient\"");

WriteLiteral(" name=\"EmailRecipient\"");

WriteAttribute("value", Tuple.Create(" value=\"", 15756), Tuple.Create("\"", 15806)
, Tuple.Create(Tuple.Create("", 15764), Tuple.Create<System.Object, System.Int32>(((Config)Session["Config"]).ClientEmail, 15764), false)
);

WriteLiteral(" maxlength=\"50\"");

WriteLiteral(" />\r\n                </div>\r\n                <div");

WriteLiteral(" class=\"EmailEnableOptions\"");

WriteAttribute("style", Tuple.Create(" style=\"", 15898), Tuple.Create("\"", 15967)
                                       , Tuple.Create(Tuple.Create("", 15906), Tuple.Create<System.Object, System.Int32>((showMyAppointments && showMyClasses) ? "" : "display: none", 15906), false)
);

WriteLiteral(">\r\n");

                     bool AppointmentsValid = false;
                    bool ClassesValid = false;

WriteLiteral("                        <div>\r\n");

                     if (showMyAppointments)
                    {
                        foreach (LinkedAccount item in LinkedAccounts)
                        {
                            if (item.AppointmentAccess && (MyAppointments.Any(a => a.Appointment.ClientID == item.ClientID)))
                            {
                                AppointmentsValid = true;
                            }
                        }

                        if (AppointmentsValid)
                        {

WriteLiteral("                                    <div");

WriteLiteral(" class=\"RadioTableContainer ThemeButton\"");

WriteLiteral(">\r\n                                        <div");

WriteLiteral(" class=\"RadioTable\"");

WriteLiteral(">\r\n                                            <input");

WriteLiteral(" type=\"checkbox\"");

WriteLiteral(" id=\"EnableAppointmentEmail\"");

WriteLiteral(" name=\"EnableAppointmentEmail\"");

WriteLiteral(" checked=\"checked\"");

WriteLiteral(" />\r\n                                            <label");

WriteLiteral(" for=\"EnableAppointmentEmail\"");

WriteLiteral(">Appointments</label>\r\n                                        </div>\r\n   " +
"                                 </div>\r\n");

                        }
                        else
                        {

WriteLiteral("                                    <div");

WriteLiteral(" class=\"RadioTableContainer\"");

WriteLiteral(">\r\n                                        <div");

WriteLiteral(" class=\"RadioTable\"");

WriteLiteral(">\r\n                                            <input");

WriteLiteral(" type=\"checkbox\"");

WriteLiteral(" disabled=\"disabled\"");

WriteLiteral(" readonly=\"readonly\"");

WriteLiteral(" />\r\n                                            <span>Appointments</span>\r\n      " +
"                                  </div>\r\n                                    </div>\r\n");

                        }
                    }

WriteLiteral("                            <div");

WriteLiteral(" class=\"RadioTableSeperator\"");

WriteLiteral(" style=\"width: 5px; height: 100%; -ms-flex: 0 0 auto; -webkit-flex: 0 0 auto; fl" +
"ex: 0 0 auto;\"");

WriteLiteral("></div>\r\n");

                     if (showMyClasses)
                    {
                        foreach (LinkedAccount item in LinkedAccounts)
                        {
                            if (item.ClassAccess && (MyClasses.Any(a => a.ClientID == item.ClientID)))
                            {
                                ClassesValid = true;
                            }
                        }

                        if (ClassesValid)
                        {

WriteLiteral("                                    <div");

WriteLiteral(" class=\"RadioTableContainer ThemeButton\"");

WriteLiteral(">\r\n                                        <div");

WriteLiteral(" class=\"RadioTable\"");

WriteLiteral(">\r\n                                            <input");

WriteLiteral(" type=\"checkbox\"");

WriteLiteral(" id=\"EnableClassEmail\"");

WriteLiteral(" name=\"EnableClassEmail\"");

WriteLiteral(" checked=\"checked\"");

WriteLiteral(" />\r\n                                            <label");

WriteLiteral(" for=\"EnableClassEmail\"");

WriteLiteral(">");

                                                                  Write(ClassDisplayPlural);

WriteLiteral("</label>\r\n                                        </div>\r\n                      " +
"              </div>\r\n");

                        }
                        else
                        {

WriteLiteral("                                    <div");

WriteLiteral(" class=\"RadioTableContainer\"");

WriteLiteral(">\r\n                                        <div");

WriteLiteral(" class=\"RadioTable\"");

WriteLiteral(">\r\n                                            <input");

WriteLiteral(" type=\"checkbox\"");

WriteLiteral(" disabled=\"disabled\"");

WriteLiteral(" readonly=\"readonly\"");

WriteLiteral(" />\r\n                                            <span>");

                                               Write(ClassDisplayPlural);

WriteLiteral("</span>\r\n                                        </div>\r\n                 " +
"                   </div>\r\n");

                        }
                    }

WriteLiteral("                        </div>\r\n");

WriteLiteral("\r\n                </div>\r\n\r\n                <div");

WriteLiteral(" class=\"modal-footer\"");

WriteLiteral(">\r\n                    <button");

WriteLiteral(" type=\"button\"");

WriteLiteral(" value=\"Send Email\"");

WriteLiteral(" id=\"SendEmailButton\"");

WriteLiteral(" class=\"ThemeButton btn btn-primary btn-lg btn-block ThreePaddingTopButton\"");

WriteLiteral(" ");

                                                                                               Write((!ClassesValid && !AppointmentsValid) ? "disabled" : "");

WriteLiteral(">Send Email</button>\r\n                </div>\r\n            </form>\r\n        </di" +
"v>\r\n        <div");

WriteLiteral(" id=\"Sending\"");

WriteLiteral(" style=\"display:none;\"");

WriteLiteral(">\r\n            <p");

WriteLiteral(" style=\"text-align:center; margin-top:35px;\"");

WriteLiteral(">\r\n                <img");

WriteAttribute("src", Tuple.Create(" src=\"", 20211), Tuple.Create("\"", 20265)
, Tuple.Create(Tuple.Create("", 20217), Tuple.Create<System.Object, System.Int32>(Url.Content("~/Content/Images/SMTPSpinner.gif"), 20217), false)
);

WriteLiteral(" /><br /><br />\r\n            <p>Your booking details are being sent to the spec" +
"ified email address.</p>\r\n            <b>Please wait...</b>\r\n            </" +
"p>\r\n        </div>\r\n        <div");

WriteLiteral(" id=\"EmailSuccess\"");

WriteLiteral(" style=\"display:none;\"");

WriteLiteral(">\r\n            <p><b>Your booking details have been successfully sent.</b></p>\r\n   " +
"         <div");

WriteLiteral(" class=\"modal-footer\"");

WriteLiteral(">\r\n                <button");

WriteLiteral(" type=\"button\"");

WriteLiteral(" class=\"btn btn-primary btn-lg btn-block\"");

WriteLiteral(" onclick=\"hideModal(\'#EmailSuccess\')\"");

WriteLiteral(">Close</button>\r\n            </div>\r\n        </div>\r\n        <div");

WriteLiteral(" id=\"EmailFailure\"");

WriteLiteral(" style=\"display:none;\"");

WriteLiteral(">\r\n            <p><b>An email could not be sent to this email address.</b></p>\r\n   " +
"         <div");

WriteLiteral(" class=\"modal-footer\"");

WriteLiteral(">\r\n                <button");

WriteLiteral(" type=\"button\"");

WriteLiteral(" class=\"btn btn-primary btn-lg btn-block\"");

WriteLiteral(" onclick=\"hideModal(\'#EmailFailure\')\"");

WriteLiteral(">Close</button>\r\n            </div>\r\n        </div>\r\n    </div>\r\n</div>\r\n\r" +
"\n\r\n\r\n");

WriteLiteral("<div");

WriteLiteral(" class=\"Dialog\"");

WriteLiteral(" id=\"AppCancelModal\"");

WriteLiteral(" style=\"display:none;\"");

WriteLiteral(">\r\n    <h3");

WriteLiteral(" class=\"modal-title ThemeText\"");

WriteLiteral(">Cancel Appointment Booking</h3>\r\n    <p");

WriteLiteral(" style=\"margin-bottom:15px\"");

WriteLiteral(">\r\n        Are you sure you wish to cancel the appointment on <b");

WriteLiteral(" class=\"CancelModalDate\"");

WriteLiteral("></b> at <b");

WriteLiteral(" class=\"CancelModalTime\"");

WriteLiteral("></b>?\r\n");

         if (MultipleAccounts)
        {

WriteLiteral("            <br />\r\n            <br />\r\n            <span>Note: This booking i" +
"s for <b");

WriteLiteral(" class=\"CancelModalClientFor\"");

WriteLiteral("></b></span>\r\n");

        }
WriteLiteral("    </p>\r\n");

     if (ViewBag.RequestCancellationReason)
    {

WriteLiteral("        <p>Please provide a reason for your cancellation.</p>\r\n");

WriteLiteral("        <textarea");

WriteLiteral(" class=\"CancelReason\"");

WriteLiteral(" rows=\"3\"");

WriteLiteral(" cols=\"1\"");

WriteLiteral(" style=\"width: 100%\"");

WriteLiteral("></textarea>\r\n");

    }
WriteLiteral("    <div");

WriteLiteral(" class=\"modal-footer\"");

WriteLiteral(">\r\n        <button");

WriteLiteral(" type=\"button\"");

WriteLiteral(" class=\"CancelBookingButton btn btn-primary btn-lg btn-block\"");

WriteLiteral(">Cancel Appointment</button>\r\n    </div>\r\n</div>\r\n\r\n");

WriteLiteral("<div");

WriteLiteral(" class=\"Dialog\"");

WriteLiteral(" id=\"ClassCancelModal\"");

WriteLiteral(" style=\"display:none;\"");

WriteLiteral(">\r\n    <h3");

WriteLiteral(" class=\"modal-title ThemeText\"");

WriteLiteral(">Cancel ");

                           Write(ClassDisplay);

WriteLiteral(" Booking</h3>\r\n    <p");

WriteLiteral(" style=\"margin-bottom:15px\"");

WriteLiteral(">\r\n        Are you sure you wish to cancel this <b");

WriteLiteral(" class=\"CancelModalClassDesc\"");

WriteLiteral("></b> ");

                                  Write(ClassDisplay.ToLower());

WriteLiteral("\r\n        booking on <b");

WriteLiteral(" class=\"CancelModalDate\"");

WriteLiteral("></b> at <b");

WriteLiteral(" class=\"CancelModalTime\"");

WriteLiteral("></b>?\r\n");

         if (MultipleAccounts)
        {

WriteLiteral("            <br />\r\n            <br />\r\n            <span>Note: This ");

          Write(ClassDisplay.ToLower());

WriteLiteral(" is for <b");

WriteLiteral(" class=\"CancelModalClientFor\"");

WriteLiteral("></b></span>\r\n");

        }
WriteLiteral("    </p>\r\n");

     if (ViewBag.RequestCancellationReason)
    {

WriteLiteral("        <p>Please provide a reason for your cancellation.</p>\r\n");

WriteLiteral("        <textarea");

WriteLiteral(" class=\"CancelReason\"");

WriteLiteral(" rows=\"3\"");

WriteLiteral(" cols=\"1\"");

WriteLiteral(" style=\"width: 100%\"");

WriteLiteral("></textarea>\r\n");

    }
WriteLiteral("    <div");

WriteLiteral(" class=\"modal-footer\"");

WriteLiteral(">\r\n        <button");

WriteLiteral(" type=\"button\"");

WriteLiteral(" class=\"btn btn-primary btn-lg btn-block CancelBookingButton\"");

WriteLiteral(">Cancel ");

                                                                           Write(ClassDisplay);

WriteLiteral("</button>\r\n    </div>\r\n</div>\r\n\r\n");

WriteLiteral("<div");

WriteLiteral(" class=\"Dialog\"");

WriteLiteral(" id=\"ClassCancelConfirmModal\"");

WriteLiteral(" style=\"display:none;\"");

WriteLiteral(">\r\n    <h3");

WriteLiteral(" class=\"modal-title ThemeText\"");

WriteLiteral(">");

                           Write(ClassDisplay);

WriteLiteral(" Cancelled</h3>\r\n    <p");

WriteLiteral(" style=\"margin-bottom:15px\"");

WriteLiteral(">\r\n        Your ");

          Write(ClassDisplay.ToLower());

WriteLiteral(" has been successfully cancelled.\r\n    </p>\r\n    <div");

WriteLiteral(" class=\"modal-footer\"");

WriteLiteral(">\r\n        <button");

WriteLiteral(" type=\"button\"");

WriteLiteral(" class=\"btn btn-primary btn-lg btn-block CancelBookingBookAnother\"");

WriteLiteral(" onclick=\"$(\'.ClassBookNow\').click()\"");

WriteLiteral(">Book Another ");

                                                                                                             Write(ClassDisplay);

WriteLiteral("</button>\r\n        <button");

WriteLiteral(" type=\"button\"");

WriteLiteral(" class=\"btn btn-primary btn-lg btn-block\"");

WriteLiteral(" onclick=\"location.reload()\"");

WriteLiteral(">Close</button>\r\n    </div>\r\n</div>\r\n\r\n");

WriteLiteral("<div");

WriteLiteral(" class=\"Dialog\"");

WriteLiteral(" id=\"ClassCancelFailModal\"");

WriteLiteral(" style=\"display:none;\"");

WriteLiteral(">\r\n    <h3");

WriteLiteral(" class=\"modal-title ThemeText\"");

WriteLiteral(">Cancel ");

                           Write(ClassDisplay);

WriteLiteral(" Booking</h3>\r\n    <p");

WriteLiteral(" style=\"margin-bottom:15px\"");

WriteLiteral(">Your ");

                          Write(ClassDisplay.ToLower());

WriteLiteral(" could not be cancelled. Please try again.</p>\r\n    <div");

WriteLiteral(" class=\"modal-footer\"");

WriteLiteral(">\r\n        <button");

WriteLiteral(" type=\"button\"");

WriteLiteral(" class=\"btn btn-primary btn-lg btn-block\"");

WriteLiteral(" onclick=\"hideModal(\'#ClassCancelFailModal\')\"");

WriteLiteral(">Close</button>\r\n    </div>\r\n</div>\r\n\r\n");

WriteLiteral("<div");

WriteLiteral(" class=\"Dialog\"");

WriteLiteral(" id=\"AppointmentCancelConfirmModal\"");

WriteLiteral(" style=\"display:none;\"");

WriteLiteral(">\r\n    <h3");

WriteLiteral(" class=\"modal-title ThemeText\"");

WriteLiteral(">Appointment Cancelled</h3>\r\n    <p");

WriteLiteral(" style=\"margin-bottom:15px\"");

WriteLiteral(">\r\n        Your appointment has been successfully cancelled.\r\n    </p>\r\n    <div");

WriteLiteral(" class=\"modal-footer\"");

WriteLiteral(">\r\n        <button");

WriteLiteral(" type=\"button\"");

WriteLiteral(" class=\"btn btn-primary btn-lg btn-block CancelBookingBookAnother\"");

WriteLiteral(" onclick=\"$(\'.BookNow\').click()\"");

WriteLiteral(">Book Another Appointment</button>\r\n        <button");

WriteLiteral(" type=\"button\"");

WriteLiteral(" class=\"btn btn-primary btn-lg btn-block\"");

WriteLiteral(" onclick=\"location.reload()\"");

WriteLiteral(">Close</button>\r\n    </div>\r\n</div>\r\n\r\n");

WriteLiteral("<div");

WriteLiteral(" class=\"Dialog\"");

WriteLiteral(" id=\"AppointmentCancelFailModal\"");

WriteLiteral(" style=\"display:none;\"");

WriteLiteral(">\r\n    <h3");

WriteLiteral(" class=\"modal-title ThemeText\"");

WriteLiteral(">Cancel Appointment Booking</h3>\r\n    <p");

WriteLiteral(" style=\"margin-bottom:15px\"");

WriteLiteral(">Your appointment could not be cancelled. Please try again.</p>\r\n    <div");

WriteLiteral(" class=\"modal-footer\"");

WriteLiteral(">\r\n        <button");

WriteLiteral(" type=\"button\"");

WriteLiteral(" class=\"btn btn-primary btn-lg btn-block\"");

WriteLiteral(" onclick=\"hideModal(\'#AppointmentCancelFailModal\')\"");

WriteLiteral(">Close</button>\r\n    </div>\r\n</div>\r\n\r\n");

     if (isMobile)
    {

WriteLiteral("    <div");

WriteLiteral(" id=\"PrintEmailClassAppointmentSection\"");

WriteLiteral(">\r\n        <h3");

WriteLiteral(" id=\"PrintEmailClassAppointmentHeader\"");

WriteLiteral(">Appointment Schedule</h3>\r\n        <p");

WriteLiteral(" id=\"PrintEmailClassAppointmentText\"");

WriteLiteral(">Obtain a copy of your bookings</p>\r\n        <span");

WriteLiteral(" id=\"EmailAppointmentClasses\"");

WriteLiteral(" class=\"EmailIcon mbsc-ic btn btn-primary btn-lg btn-block\"");

WriteLiteral("><span");

WriteLiteral(" id=\"EmailAppointmentClassesText\"");

WriteLiteral(">Email</span></span>\r\n        <span");

WriteLiteral(" id=\"PrintAppointmentClasses\"");

WriteLiteral(" class=\"PrintIcon mbsc-ic btn btn-primary btn-lg btn-block\"");

WriteLiteral("><span");

WriteLiteral(" id=\"PrintAppointmentClassesText\"");

WriteLiteral(">Print</span></span>\r\n");

         int cLength = 0;
        if (showMyAppointments) { cLength += MyAppointments.Count(); }
        if (showMyClasses) { cLength += MyClasses.Count(); }
        if (cLength > 1)
        {
            string appIDs = "";
            string groupAppIDs = "";
            if (showMyAppointments && MyAppointments.Count() > 0) { appIDs = String.Join(",", MyAppointments.Select(m => m.Appointment.AppointmentID)); }
            if (showMyClasses && MyClasses.Count() > 0) { groupAppIDs = String.Join(",", MyClasses.Select(m => m.GroupAppID)); }

WriteLiteral("                <br />\r\n");

WriteLiteral("                <button");

WriteLiteral(" class=\"CalendarDownloadAll btn btn-primary mbsc-ic mbsc-ic-fa-calendar-plus-o\"");

WriteAttribute("appids", Tuple.Create(" appids=\"", 26507), Tuple.Create("\"", 26525)
, Tuple.Create(Tuple.Create("", 26516), Tuple.Create<System.Object, System.Int32>(appIDs, 26516), false)
);

WriteAttribute("groupappids", Tuple.Create(" groupappids=\"", 26526), Tuple.Create("\"", 26554)
                                      , Tuple.Create(Tuple.Create("", 26540), Tuple.Create<System.Object, System.Int32>(groupAppIDs, 26540), false)
);

WriteLiteral("><span");

WriteLiteral(" class=\"\"");

WriteLiteral(">Add All to Calendar</span></button>\r\n");

        }

WriteLiteral("\r\n    </div>\r\n");

    Html.RenderAction("ContactUs", "Home", new { Area = "Mobile" });

    }
    else
    {

WriteLiteral("    <div");

WriteLiteral(" class=\"SideContent\"");

WriteLiteral(">\r\n        <div");

WriteLiteral(" id=\"LoginAndNameDisplay\"");

WriteLiteral(" style=\"height: 40px; line-height: 40px;\"");

WriteLiteral(">\r\n            <div");

WriteLiteral(" id=\"namedisplay\"");

WriteLiteral(">\r\n");

               Html.RenderAction("NamePartial", "MyAppointmentsAndClasses", new { Area = "" });

WriteLiteral("\r\n            </div>\r\n            <div");

WriteLiteral(" id=\"logindisplay\"");

WriteLiteral(">\r\n");

               Html.RenderAction("LogOnPartial", "MyAppointmentsAndClasses", new { Area = "" });

WriteLiteral("\r\n            </div>\r\n        </div>\r\n\r\n        <div");

WriteLiteral(" id=\"contactusdisplay\"");

WriteLiteral(" class=\"EnableJScrollPane\"");

WriteLiteral(" style=\"height: 300px\"");

WriteLiteral(">\r\n");

           Html.RenderAction("ContactUs", "Home", new { Area = "Mobile" });

WriteLiteral("\r\n        </div>\r\n\r\n        <div");

WriteLiteral(" id=\"PrintEmailClassAppointmentSection\"");

WriteLiteral(" style=\"height: unset\"");

WriteLiteral(">\r\n            <div");

WriteLiteral(" class=\"navigationverticalsep\"");

WriteLiteral("></div>\r\n            <h3");

WriteLiteral(" id=\"PrintEmailClassAppointmentHeader\"");

WriteLiteral(">Appointment Schedule</h3>\r\n            <p");

WriteLiteral(" id=\"PrintEmailClassAppointmentText\"");

WriteLiteral(">Obtain a copy of your bookings</p>\r\n            <span");

WriteLiteral(" id=\"EmailAppointmentClasses\"");

WriteLiteral(" class=\"EmailIcon mbsc-ic ThemeButton btn btn-primary btn-lg btn-block\"");

WriteLiteral("><span");

WriteLiteral(" id=\"EmailAppointmentClassesText\"");

WriteLiteral(">Email</span></span>\r\n            <span");

WriteLiteral(" id=\"PrintAppointmentClasses\"");

WriteLiteral(" class=\"PrintIcon mbsc-ic ThemeButton btn btn-primary btn-lg btn-block\"");

WriteLiteral("><span");

WriteLiteral(" id=\"PrintAppointmentClassesText\"");

WriteLiteral(">Print</span></span>\r\n");

           int cLength = 0;
            if (showMyAppointments) { cLength += MyAppointments.Count(); }
            if (showMyClasses) { cLength += MyClasses.Count(); }
            if (cLength > 1)
            {
                string appIDs = "";
                string groupAppIDs = "";
                if (showMyAppointments && MyAppointments.Count() > 0) { appIDs = String.Join(",", MyAppointments.Select(m => m.Appointment.AppointmentID)); }
                if (showMyClasses && MyClasses.Count() > 0) { groupAppIDs = String.Join(",", MyClasses.Select(m => m.GroupAppID)); }

WriteLiteral("                    <button");

WriteLiteral(" class=\"CalendarDownloadAll CalendarButtonBig ThemeButton btn btn-primary btn-lg" +
" btn-block\"");

WriteAttribute("appids", Tuple.Create(" appids=\"", 29016), Tuple.Create("\"", 29034)
, Tuple.Create(Tuple.Create("", 29025), Tuple.Create<System.Object, System.Int32>(appIDs, 29025), false)
);

WriteAttribute("groupappids", Tuple.Create(" groupappids=\"", 29035), Tuple.Create("\"", 29063)
                                                                   , Tuple.Create(Tuple.Create("", 29049), Tuple.Create<System.Object, System.Int32>(groupAppIDs, 29049), false)
);

WriteLiteral("><span");

WriteLiteral(" class=\"CalendarButtonBigDesc mbsc-ic mbsc-ic-fa-calendar-plus-o\"");

WriteLiteral(">Add All to Calendar</span></button>\r\n");

            }

WriteLiteral("\r\n        </div>\r\n    </div>\r\n");

    }

        }
    }
}
#pragma warning restore 1591
