namespace ASP {
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.WebPages;
    using System.Globalization;
    using System.Threading;
    using Newtonsoft.Json;
    using BookingGateway; // The namespace of our business objects
    using BookingGateway.Models;
    using BookingGateway.Utilities;
    
    [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Razor", "2.0.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Areas/Mobile/Views/MyAppointmentsAndClasses/Print.cshtml")]
    public class _Page_Areas_Mobile_Views_MyAppointmentsAndClasses_Print_cshtml : System.Web.Mvc.WebViewPage<BookingGateway.Models.PrintClassAndAppointment>
    {
        public _Page_Areas_Mobile_Views_MyAppointmentsAndClasses_Print_cshtml()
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

 
    
#line 29 "..\..\Areas\Mobile\Views\MyAppointmentsAndClasses\Print.cshtml"
ViewBag.Title = "Print Appointments and Classes";
    Layout = "";


    var showAppointments = ((Config)Session["Config"]).ShowMyAppointments;
    var showClasses = ((Config)Session["Config"]).ShowMyClasses;
    var TextInfo = System.Threading.Thread.CurrentThread.CurrentCulture.TextInfo;
    bool singleClient = ViewBag.SingleClient ?? false;
    var isMultiLocation = GlobalConfig.MultiLocation;
    var practTitle = TextInfo.ToTitleCase(GlobalConfig.DisplayPracDesc.ToLower());
    var classesTitle = TextInfo.ToTitleCase(GlobalConfig.DisplayClassDescPlural.ToLower());
    var classTitle = TextInfo.ToTitleCase(GlobalConfig.DisplayClassDesc.ToLower());
    var clinicName = GlobalConfig.DisplayClinicName;
    var appointments = Model.PrintAppointment;
    var classes = Model.PrintClasses;
    var clinicContactUs = new ContactUs();


    var locations = new List<ContactDetail>();

    foreach (var app in appointments.Apps)
    {
        var app2 = app;

        foreach (var company in clinicContactUs.ContactDetails)
        {
            var addy = new ClinicUtility().GetAddressForLocation(company.PhysLocationID);

            if (company.Location == app2.LocationName &&
                addy[0] == app2.LocationAddress1 &&
                addy[1] == app2.LocationAddress2 &&
                addy[2] == app2.LocationAddress3
                && !locations.Contains(company))
            {
                locations.Add(company);
            }
        }
    }
    foreach (var class1 in classes.Classes)
    {
        var class2 = class1;

        foreach (var company in clinicContactUs.ContactDetails)
        {
            var addy = new ClinicUtility().GetAddressForLocation(company.PhysLocationID);

            if (company.Location == class2.Location &&
                addy[0] == class2.Address1 &&
                addy[1] == class2.Address2 &&
                addy[2] == class2.Address3 &&
                company.Email == class2.LocationEmail &&
                company.Phone == class2.LocationPhone
                && !locations.Contains(company))
            {
                locations.Add(company);
            }
        }
    }


#line default
#line hidden
WriteLiteral("\r\n\r\n<!DOCTYPE html>\r\n<html>\r\n<head>\r\n    <title>");

            
            #line 115 "..\..\Areas\Mobile\Views\MyAppointmentsAndClasses\Print.cshtml"
    Write(ViewBag.Title);
    
            #line default
            #line hidden
WriteLiteral("</title>\r\n    <link");

WriteAttribute("href", Tuple.Create(" href=\"", 2505), Tuple.Create("\"", 2548)
            
            #line 116 "..\..\Areas\Mobile\Views\MyAppointmentsAndClasses\Print.cshtml"
, Tuple.Create(Tuple.Create("", 2512), Tuple.Create<System.Object, System.Int32>(Url.Content("~/Content/Site.css")
            
            #line default
            #line hidden
, 2512), false)
);

WriteLiteral(" rel=\"stylesheet\"");

WriteLiteral(" type=\"text/css\"");

WriteLiteral(" />\r\n    <style>\r\n        span {\r\n            font-size: 10px;\r\n            font-" +
"size: 1em;\r\n        }\r\n\r\n        h1 {\r\n            width: 100%;\r\n        }\r\n\r\n        ." +
"floatLeft {\r\n            float: left;\r\n        }\r\n\r\n        .MyAppointments, ." +
"MyClasses {\r\n            width: 100%;\r\n        }\r\n\r\n            .MyAppointment" +
"s > *, .MyClasses > * {\r\n                width: 100%;\r\n                display:" +
" table;\r\n                padding-top: 5px;\r\n                padding-bottom: 5p" +
"x;\r\n                border-bottom: 1px solid #CCC;\r\n            }\r\n\r\n            " +
"    .MyAppointments > *:last-child, .MyClasses > *:last-child {\r\n          " +
"          border-bottom: none;\r\n                }\r\n\r\n                .My" +
"Appointments > * > *, .MyClasses > * > * {\r\n                    width: 20%;\r\n " +
"                   display: table-cell;\r\n                }\r\n\r\n                " +
"    .MyAppointments > * > *:last-child, .MyClasses > * > *:last-child {\r\n    " +
"                    width: unset;\r\n                    }\r\n\r\n        .Appoint" +
"mentHeader, .AppointmentDate, .AppointmentTime, .ClassDescription, .PrintedDet" +
"ails {\r\n            font-weight: bold;\r\n        }\r\n\r\n        .PrintedHolder {" +
"\r\n            border-bottom: 1px solid #CCC;\r\n        }\r\n\r\n        .Appointmen" +
"tChunk {\r\n            width: 100%;\r\n        }\r\n\r\n        .LocationAndClinic {" +
"\r\n            font-weight: bold;\r\n        }\r\n\r\n        .Location > * {\r\n        " +
"    display: block;\r\n        }\r\n\r\n        .Location {\r\n            width: 100%;\r\n" +
"        }\r\n\r\n            .Location:not(:first-child) {\r\n                margin" +
"-top: 20px;\r\n            }\r\n    </style>\r\n</head>\r\n<body");

WriteLiteral(" style=\"background-color:White; margin:10px; color:Black !important;\"");

WriteLiteral(" onload=\"window.print();\"");

WriteLiteral(">\r\n    <div");

WriteLiteral(" class=\"floatLeft PrintedHolder\"");

WriteLiteral(">\r\n        <span");

WriteLiteral(" class=\"PrintedDetails\"");

WriteLiteral(">");

            
            #line 189 "..\..\Areas\Mobile\Views\MyAppointmentsAndClasses\Print.cshtml"
                          Write(singleClient && appointments.Apps.Count > 0 ? appointments.Apps[0].ClientName : "");
            
            #line default
            #line hidden
WriteLiteral(" Printed: </span>\r\n        <span");

WriteLiteral(" class=\"PrintedDate\"");

WriteLiteral(">");

            
            #line 190 "..\..\Areas\Mobile\Views\MyAppointmentsAndClasses\Print.cshtml"
                     Write(DateTime.Now.ToString("ddd, d MMMM yyyy h:mm tt"));
            
            #line default
            #line hidden
WriteLiteral("</span>\r\n    </div>\r\n\r\n");

            
            #line 193 "..\..\Areas\Mobile\Views\MyAppointmentsAndClasses\Print.cshtml"
     if (showAppointments)
    {

        

WriteLiteral("        <h1");

WriteLiteral(" class=\"floatLeft\"");

WriteLiteral(">My Appointments</h1>\r\n");

            
            #line 197 "..\..\Areas\Mobile\Views\MyAppointmentsAndClasses\Print.cshtml"
         if (appointments.Apps.Count > 0)
        {

            

WriteLiteral("            <div");

WriteLiteral(" class=\"floatLeft MyAppointments\"");

WriteLiteral(">\r\n                <div");

WriteLiteral(" class=\"floatLeft AppointmentHeader\"");

WriteLiteral(">\r\n");

            
            #line 200 "..\..\Areas\Mobile\Views\MyAppointmentsAndClasses\Print.cshtml"
                     if (!singleClient)
                    {

                

WriteLiteral("                        <span");

WriteLiteral(" class=\"AppointmentPatient\"");

WriteLiteral(">");

            
            #line 202 "..\..\Areas\Mobile\Views\MyAppointmentsAndClasses\Print.cshtml"
                                               Write(TextInfo.ToTitleCase(GlobalConfig.DisplayClientDesc));
            
            #line default
            #line hidden
WriteLiteral("</span>\r\n");

            
            #line 203 "..\..\Areas\Mobile\Views\MyAppointmentsAndClasses\Print.cshtml"
                    }

            
            #line default
            #line hidden
WriteLiteral("                    <span");

WriteLiteral(" class=\"AppointmentDate\"");

WriteLiteral(">Date</span>\r\n                    <span");

WriteLiteral(" class=\"AppointmentDuration\"");

WriteLiteral(">Time (Duration)</span>\r\n                    <span");

WriteLiteral(" class=\"AppointmentDetails\"");

WriteLiteral(">Details</span>\r\n                </div>\r\n");

            
            #line 207 "..\..\Areas\Mobile\Views\MyAppointmentsAndClasses\Print.cshtml"
                 foreach (var app in appointments.Apps)
                {

                    

WriteLiteral("                    <div");

WriteLiteral(" class=\"floatLeft AppointmentChunk\"");

WriteLiteral(">\r\n");

            
            #line 210 "..\..\Areas\Mobile\Views\MyAppointmentsAndClasses\Print.cshtml"
                         if (!singleClient)
                        {

                    

WriteLiteral("                            <span");

WriteLiteral(" class=\"AppointmentPatient\"");

WriteLiteral(">");

            
            #line 212 "..\..\Areas\Mobile\Views\MyAppointmentsAndClasses\Print.cshtml"
                                                   Write(app.ClientName);
            
            #line default
            #line hidden
WriteLiteral("</span>\r\n");

            
            #line 213 "..\..\Areas\Mobile\Views\MyAppointmentsAndClasses\Print.cshtml"
                        }

            
            #line default
            #line hidden
WriteLiteral("                        <span");

WriteLiteral(" class=\"AppointmentDate\"");

WriteLiteral(">");

            
            #line 214 "..\..\Areas\Mobile\Views\MyAppointmentsAndClasses\Print.cshtml"
                                               Write(string.Format("{0:ddd}, {0:d MMM yyyy}", app.AppTime));
            
            #line default
            #line hidden
WriteLiteral("</span>\r\n                        <span");

WriteLiteral(" class=\"AppointmentDurationAndTime\"");

WriteLiteral(">\r\n                            <span");

WriteLiteral(" class=\"AppointmentTime\"");

WriteLiteral(">");

            
            #line 216 "..\..\Areas\Mobile\Views\MyAppointmentsAndClasses\Print.cshtml"
                                                    Write(string.Format("{0:hh:mm tt}", app.AppTime));
            
            #line default
            #line hidden
WriteLiteral("</span>\r\n                            <span");

WriteLiteral(" class=\"AppointmentDuration\"");

WriteLiteral(">(");

            
            #line 217 "..\..\Areas\Mobile\Views\MyAppointmentsAndClasses\Print.cshtml"
                                                              Write(app.Duration);
            
            #line default
            #line hidden
WriteLiteral(" min)</span>\r\n                        </span>\r\n                        <span");

WriteLiteral(" class=\"AppointmentDetails\"");

WriteLiteral(">");

            
            #line 219 "..\..\Areas\Mobile\Views\MyAppointmentsAndClasses\Print.cshtml"
                                             Write(string.Format("{0} - {1}", app.Practitioner, app.LocationName));
            
            #line default
            #line hidden
WriteLiteral("</span>\r\n                    </div>\r\n");

            
            #line 221 "..\..\Areas\Mobile\Views\MyAppointmentsAndClasses\Print.cshtml"
                }

            
            #line default
            #line hidden
WriteLiteral("            </div>\r\n");

            
            #line 223 "..\..\Areas\Mobile\Views\MyAppointmentsAndClasses\Print.cshtml"
        }
        else
        {

            

WriteLiteral("            <div");

WriteLiteral(" class=\"floatLeft\"");

WriteLiteral(">\r\n                <span");

WriteLiteral(" class=\"NoAppOrClass\"");

WriteLiteral(">No upcoming appointments</span>\r\n            </div>\r\n");

            
            #line 229 "..\..\Areas\Mobile\Views\MyAppointmentsAndClasses\Print.cshtml"
        }

    }
    
    

WriteLiteral("    ");

            
            #line 232 "..\..\Areas\Mobile\Views\MyAppointmentsAndClasses\Print.cshtml"
     if (showClasses)
    {

        

WriteLiteral("        <h1");

WriteLiteral(" class=\"floatLeft\"");

WriteLiteral(">My ");

            
            #line 235 "..\..\Areas\Mobile\Views\MyAppointmentsAndClasses\Print.cshtml"
                           Write(classesTitle);
            
            #line default
            #line hidden
WriteLiteral("</h1>\r\n");

            
            #line 236 "..\..\Areas\Mobile\Views\MyAppointmentsAndClasses\Print.cshtml"
         if (classes.Classes.Count > 0)
        {

            

WriteLiteral("            <div");

WriteLiteral(" class=\"floatLeft MyClasses\"");

WriteLiteral(">\r\n                <div");

WriteLiteral(" class=\"floatLeft AppointmentHeader\"");

WriteLiteral(">\r\n");

            
            #line 239 "..\..\Areas\Mobile\Views\MyAppointmentsAndClasses\Print.cshtml"
                     if (!singleClient)
                    {

                

WriteLiteral("                        <span");

WriteLiteral(" class=\"AppointmentPatient\"");

WriteLiteral(">");

            
            #line 241 "..\..\Areas\Mobile\Views\MyAppointmentsAndClasses\Print.cshtml"
                                               Write(TextInfo.ToTitleCase(GlobalConfig.DisplayClientDesc));
            
            #line default
            #line hidden
WriteLiteral("</span>\r\n");

            
            #line 242 "..\..\Areas\Mobile\Views\MyAppointmentsAndClasses\Print.cshtml"
                    }

            
            #line default
            #line hidden
WriteLiteral("                    <span");

WriteLiteral(" class=\"AppointmentDate\"");

WriteLiteral(">Date</span>\r\n                    <span");

WriteLiteral(" class=\"AppointmentDuration\"");

WriteLiteral(">Time (Duration)</span>\r\n                    <span");

WriteLiteral(" class=\"AppointmentDetails\"");

WriteLiteral(">Details</span>\r\n                </div>\r\n");

            
            #line 246 "..\..\Areas\Mobile\Views\MyAppointmentsAndClasses\Print.cshtml"
                 foreach (var classItem in classes.Classes)
                {

                    

WriteLiteral("                    <div");

WriteLiteral(" class=\"floatLeft AppointmentChunk\"");

WriteLiteral(">\r\n");

            
            #line 249 "..\..\Areas\Mobile\Views\MyAppointmentsAndClasses\Print.cshtml"
                         if (!singleClient)
                        {

                    

WriteLiteral("                            <span");

WriteLiteral(" class=\"AppointmentPatient\"");

WriteLiteral(">");

            
            #line 251 "..\..\Areas\Mobile\Views\MyAppointmentsAndClasses\Print.cshtml"
                                                   Write(classItem.ClientName);
            
            #line default
            #line hidden
WriteLiteral("</span>\r\n");

            
            #line 252 "..\..\Areas\Mobile\Views\MyAppointmentsAndClasses\Print.cshtml"
                        }

            
            #line default
            #line hidden
WriteLiteral("                        <span");

WriteLiteral(" class=\"AppointmentDate\"");

WriteLiteral(">");

            
            #line 253 "..\..\Areas\Mobile\Views\MyAppointmentsAndClasses\Print.cshtml"
                                               Write(string.Format("{0:ddd}, {0:d MMM yyyy}", classItem.ClassTime));
            
            #line default
            #line hidden
WriteLiteral("</span>\r\n                        <span");

WriteLiteral(" class=\"AppointmentDurationAndTime\"");

WriteLiteral(">\r\n                            <span");

WriteLiteral(" class=\"AppointmentTime\"");

WriteLiteral(">");

            
            #line 255 "..\..\Areas\Mobile\Views\MyAppointmentsAndClasses\Print.cshtml"
                                                    Write(string.Format("{0:hh:mm tt}", classItem.ClassTime));
            
            #line default
            #line hidden
WriteLiteral("</span>\r\n                            <span");

WriteLiteral(" class=\"AppointmentDuration\"");

WriteLiteral(">(");

            
            #line 256 "..\..\Areas\Mobile\Views\MyAppointmentsAndClasses\Print.cshtml"
                                                              Write(classItem.Duration);
            
            #line default
            #line hidden
WriteLiteral(" min)</span>\r\n                        </span>\r\n                        <span");

WriteLiteral(" class=\"ClassDescription\"");

WriteLiteral(">");

            
            #line 258 "..\..\Areas\Mobile\Views\MyAppointmentsAndClasses\Print.cshtml"
                                            Write(classItem.ClassDescription);
            
            #line default
            #line hidden
WriteLiteral("</span>\r\n                    </div>\r\n");

WriteLiteral("                    <div");

WriteLiteral(" class=\"floatLeft AppointmentChunk\"");

WriteLiteral(">\r\n\r\n");

            
            #line 262 "..\..\Areas\Mobile\Views\MyAppointmentsAndClasses\Print.cshtml"
                         if (!singleClient)
                        {

                    

WriteLiteral("                            <span");

WriteLiteral(" class=\"AppointmentPatient\"");

WriteLiteral("></span>\r\n");

            
            #line 265 "..\..\Areas\Mobile\Views\MyAppointmentsAndClasses\Print.cshtml"
                        }

            
            #line default
            #line hidden
WriteLiteral("                        <span");

WriteLiteral(" class=\"AppointmentDate\"");

WriteLiteral("></span>\r\n                        <span");

WriteLiteral(" class=\"AppointmentDuration\"");

WriteLiteral("></span>\r\n                        <span");

WriteLiteral(" class=\"AppointmentDetails\"");

WriteLiteral(">");

            
            #line 267 "..\..\Areas\Mobile\Views\MyAppointmentsAndClasses\Print.cshtml"
                                             Write(string.Format("{0} - {1}", classItem.PractitionerName, classItem.Location));
            
            #line default
            #line hidden
WriteLiteral("</span>\r\n                    </div>\r\n");

            
            #line 269 "..\..\Areas\Mobile\Views\MyAppointmentsAndClasses\Print.cshtml"
                }

            
            #line default
            #line hidden
WriteLiteral("            </div>\r\n");

            
            #line 271 "..\..\Areas\Mobile\Views\MyAppointmentsAndClasses\Print.cshtml"
        }
        else
        {

            

WriteLiteral("            <div");

WriteLiteral(" class=\"floatLeft\"");

WriteLiteral(">\r\n                <span");

WriteLiteral(" class=\"NoAppOrClass\"");

WriteLiteral(">No upcoming ");

            
            #line 277 "..\..\Areas\Mobile\Views\MyAppointmentsAndClasses\Print.cshtml"
                                                    Write(classesTitle.ToLower());
            
            #line default
            #line hidden
WriteLiteral("</span>\r\n            </div>\r\n");

            
            #line 279 "..\..\Areas\Mobile\Views\MyAppointmentsAndClasses\Print.cshtml"
        }
    }
    
            
            #line default
            #line hidden
WriteLiteral("\r\n    <h1");

WriteLiteral(" class=\"floatLeft\"");

WriteLiteral(">Location Information</h1>\r\n    <div");

WriteLiteral(" class=\"floatLeft LocationsList\"");

WriteLiteral(">\r\n");

            
            #line 283 "..\..\Areas\Mobile\Views\MyAppointmentsAndClasses\Print.cshtml"
         foreach (var location in locations)
        {
            var physLocAddress = new ClinicUtility().GetAddressForLocation(location.PhysLocationID);

            

WriteLiteral("            <div");

WriteLiteral(" class=\"floatLeft Location\"");

WriteLiteral(">\r\n                <span");

WriteLiteral(" class=\"LocationAndClinic\"");

WriteLiteral(">\r\n                    <span");

WriteLiteral(" class=\"LocationName\"");

WriteLiteral(">");

            
            #line 288 "..\..\Areas\Mobile\Views\MyAppointmentsAndClasses\Print.cshtml"
                                              Write(clinicName);
            
            #line default
            #line hidden
WriteLiteral("</span>\r\n");

            
            #line 289 "..\..\Areas\Mobile\Views\MyAppointmentsAndClasses\Print.cshtml"
                    if (!string.IsNullOrWhiteSpace(location.Location))
                    {

                

WriteLiteral("                        <span");

WriteLiteral(" class=\"LocationName\"");

WriteLiteral(">- ");

            
            #line 291 "..\..\Areas\Mobile\Views\MyAppointmentsAndClasses\Print.cshtml"
                                                                  Write(location.Location);
            
            #line default
            #line hidden
WriteLiteral("</span>\r\n");

            
            #line 292 "..\..\Areas\Mobile\Views\MyAppointmentsAndClasses\Print.cshtml"
                    }

            
            #line default
            #line hidden
WriteLiteral("                </span>\r\n");

            
            #line 294 "..\..\Areas\Mobile\Views\MyAppointmentsAndClasses\Print.cshtml"
                 if (physLocAddress.Length > 0 && !string.IsNullOrWhiteSpace(physLocAddress[0]))
                {

                    

WriteLiteral("                    <span");

WriteLiteral(" class=\"LocationAddress1\"");

WriteLiteral(">");

            
            #line 296 "..\..\Areas\Mobile\Views\MyAppointmentsAndClasses\Print.cshtml"
                                                 Write(physLocAddress[0]);
            
            #line default
            #line hidden
WriteLiteral("</span>\r\n");

            
            #line 297 "..\..\Areas\Mobile\Views\MyAppointmentsAndClasses\Print.cshtml"
                }

            
            #line default
            #line hidden
WriteLiteral("                ");

            
            #line 298 "..\..\Areas\Mobile\Views\MyAppointmentsAndClasses\Print.cshtml"
                 if (physLocAddress.Length > 1 && !string.IsNullOrWhiteSpace(physLocAddress[1]))
                {

                    

WriteLiteral("                    <span");

WriteLiteral(" class=\"LocationAddress2\"");

WriteLiteral(">");

            
            #line 300 "..\..\Areas\Mobile\Views\MyAppointmentsAndClasses\Print.cshtml"
                                                 Write(physLocAddress[1]);
            
            #line default
            #line hidden
WriteLiteral("</span>\r\n");

            
            #line 301 "..\..\Areas\Mobile\Views\MyAppointmentsAndClasses\Print.cshtml"
                }

            
            #line default
            #line hidden
WriteLiteral("                ");

            
            #line 302 "..\..\Areas\Mobile\Views\MyAppointmentsAndClasses\Print.cshtml"
                 if (physLocAddress.Length > 2 && !string.IsNullOrWhiteSpace(physLocAddress[2]))
                {

                    

WriteLiteral("                    <span");

WriteLiteral(" class=\"LocationAddress3\"");

WriteLiteral(">");

            
            #line 304 "..\..\Areas\Mobile\Views\MyAppointmentsAndClasses\Print.cshtml"
                                                 Write(physLocAddress[2]);
            
            #line default
            #line hidden
WriteLiteral("</span>\r\n");

            
            #line 305 "..\..\Areas\Mobile\Views\MyAppointmentsAndClasses\Print.cshtml"
                }

            
            #line default
            #line hidden
WriteLiteral("                <br />\r\n");

            
            #line 307 "..\..\Areas\Mobile\Views\MyAppointmentsAndClasses\Print.cshtml"
                 if (!string.IsNullOrWhiteSpace(location.Phone))
                {

                    

WriteLiteral("                    <span");

WriteLiteral(" class=\"LocationPhone\"");

WriteLiteral(">Phone: ");

            
            #line 309 "..\..\Areas\Mobile\Views\MyAppointmentsAndClasses\Print.cshtml"
                                               Write(location.Phone);
            
            #line default
            #line hidden
WriteLiteral("</span>\r\n");

            
            #line 310 "..\..\Areas\Mobile\Views\MyAppointmentsAndClasses\Print.cshtml"
                }

            
            #line default
            #line hidden
WriteLiteral("                ");

            
            #line 311 "..\..\Areas\Mobile\Views\MyAppointmentsAndClasses\Print.cshtml"
                 if (!string.IsNullOrWhiteSpace(location.Email))
                {

                    

WriteLiteral("                    <span");

WriteLiteral(" class=\"LocationEmail\"");

WriteLiteral(">Email: ");

            
            #line 313 "..\..\Areas\Mobile\Views\MyAppointmentsAndClasses\Print.cshtml"
                                               Write(location.Email);
            
            #line default
            #line hidden
WriteLiteral("</span>\r\n");

            
            #line 314 "..\..\Areas\Mobile\Views\MyAppointmentsAndClasses\Print.cshtml"
                }

            
            #line default
            #line hidden
WriteLiteral("            </div>\r\n");

            
            #line 316 "..\..\Areas\Mobile\Views\MyAppointmentsAndClasses\Print.cshtml"
        }

            
            #line default
            #line hidden
WriteLiteral("    </div>\r\n</body>\r\n</html>");

        }
    }
}
#pragma warning restore 1591
