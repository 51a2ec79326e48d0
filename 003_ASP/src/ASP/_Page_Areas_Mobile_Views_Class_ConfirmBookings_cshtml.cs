/*
 * Renders a confirmation list of pending class bookings inside a form that posts to the
 * ConfirmBookings action of the Class controller. It reads display wording and the multi-location
 * flag from GlobalConfig. It takes the location from the first pending class and reads the Config
 * and ClientID from Session. Two hidden fields, SelectedClassIDs and ClassTypeName, carry the
 * selection back on submit. Each pending class becomes one row showing its date, time, optional
 * duration, description and practitioner.
 */
namespace ASP
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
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
    using BookingGateway;
    using BookingGateway.Controllers;
    using BookingGateway.Models;
    using BookingGateway.Utilities;

    public class _Page_Areas_Mobile_Views_Class_ConfirmBookings_cshtml : System.Web.Mvc.WebViewPage<BookingGateway.Models.ConfirmBookings>
    {
        public _Page_Areas_Mobile_Views_Class_ConfirmBookings_cshtml()
        {
        }

        protected global_asax ApplicationInstance
        {
            get
            {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }

        public override void Execute()
        {

// Disposing the using block writes the closing form tag, so every element rendered inside this
// block, including the hidden fields, belongs to the form.
using (Html.BeginForm("ConfirmBookings", "Class"))
{
    var ti = Thread.CurrentThread.CurrentCulture.TextInfo;
    var cDesc = ti.ToTitleCase(GlobalConfig.DisplayClassDesc.ToLower());
    var cpluralDesc = ti.ToTitleCase(GlobalConfig.DisplayClassDescPlural.ToLower());
    var clientName = "";
    var isMobile = new ClinicUtility().IsMobile(Request, Session);
    var multiLocation = GlobalConfig.MultiLocation;
    var location = "";
    // When there are no pending classes, location stays an empty string.
    if (Model.PendingClasses != null && Model.PendingClasses.Count() > 0)
    {
        location = Model.PendingClasses[0].Location;
    }

    // This counts pending classes per description. For example, Yoga, Yoga and Pilates give Yoga=2
    // and Pilates=1.
    var classCounts = new Dictionary<string, int>();
    foreach (AvailableClass pending in Model.PendingClasses)
    {
        if (classCounts.ContainsKey(pending.ClassDescription))
        {
            classCounts[pending.ClassDescription] = classCounts[pending.ClassDescription] + 1;
        }
        else
        {
            classCounts.Add(pending.ClassDescription, 1);
        }
    }

    // Session must hold a Config object under "Config" at this point, because the next line
    // dereferences it.
    var config = (Config)Session["Config"];
    if (config.LinkedAccounts.Count > 1)
    {
        var clientId = Convert.ToInt32(Session["ClientID"]);
        // Single throws unless exactly one linked account has this ClientID. Convert.ToInt32 turns
        // a missing session value into 0.
        clientName = config.LinkedAccounts.Single(a => a.ClientID == clientId).Name;
    }

// On DOM ready, the Content2 rows' location cells and the header's Details cell are passed
// together to alignByBiggestRow, and tipTip tooltips are attached with a 100 ms delay.
WriteLiteral("    <script>\r\n        $(function () {\r\n            alignByBiggestRow($(\'#Content2 .SelectedApp\').find(\'.AppTablePractitionerLocation\').add($(\'#Content2\').find(\'.AvailableClassesTableHeader_Details\')));\r\n\r\n            $(\'.AppTableClassDescription\').tipTip({ delay: 100 });\r\n        });\r\n    </script>\r\n");

WriteLiteral("    <div>\r\n        <p");

WriteLiteral(" class=\"InformationMobile ThemeTextInfo\"");

WriteLiteral(">\r\n            You are about to book into the following ");

// The plural is lowered because it appears mid-sentence, after "the following".
Write(cpluralDesc.ToLower());

WriteLiteral("\r\n");

    // " at location" is added only when the site is configured for multiple locations. The
    // location comes from the first pending class alone.
    if (multiLocation)
    {
WriteLiteral("                ");

WriteLiteral(" at ");

Write(location);

WriteLiteral("\r\n");

    }

WriteLiteral("        </p>\r\n    \r\n");

WriteLiteral("        ");

// The hidden inputs are named after their model properties, so model binding can restore these
// values when the form posts back.
Write(Html.HiddenFor(m => m.SelectedClassIDs));

WriteLiteral("\r\n");

WriteLiteral("        ");

Write(Html.HiddenFor(m => m.ClassTypeName));

WriteLiteral("\r\n\r\n        <div");

WriteLiteral(" class=\"AvailableClassesTableHeader\"");

WriteLiteral(">\r\n            <div");

WriteLiteral(" class=\"AvailableClassesTableHeader_Date\"");

WriteLiteral(">Date</div>\r\n            <div");

WriteLiteral(" class=\"AvailableClassesTableHeader_Time\"");

WriteLiteral(">Time</div>\r\n            <div");

WriteLiteral(" class=\"AvailableClassesTableHeader_Details\"");

WriteLiteral(">Details</div>\r\n            <div");

WriteLiteral(" class=\"AvailableClassesTableHeader_Bookings\"");

WriteLiteral("></div>\r\n        </div>\r\n    \r\n        <div");

WriteLiteral(" id=\"ConfirmBookingsScroll\"");

// The EnableJScrollPane class and the fixed 350px height are applied only on non-mobile requests.
// On mobile, both attribute values are empty strings.
WriteAttribute("class", Tuple.Create(" class=\"", 2541), Tuple.Create("\"", 2588)
, Tuple.Create(Tuple.Create("", 2549), Tuple.Create<System.Object, System.Int32>(!isMobile ? "EnableJScrollPane" : "", 2549), false)
);

WriteAttribute("style", Tuple.Create(" style=\"", 2589), Tuple.Create("\"", 2633)
, Tuple.Create(Tuple.Create("", 2597), Tuple.Create<System.Object, System.Int32>(!isMobile ? "height: 350px;" : "", 2597), false)
);

WriteLiteral(">\r\n            <div");

WriteLiteral(" id=\"ConfirmBookings\"");

WriteLiteral(" class=\"AppointmentTimeOptions\"");

WriteLiteral(">\r\n                <div");

WriteLiteral(" class=\"AvailableClasses RadioTable\"");

WriteLiteral(">\r\n");

    foreach (AvailableClass i in Model.PendingClasses)
    {
WriteLiteral("                        <div");

WriteLiteral(" class=\"SelectedApp\"");

WriteLiteral(">\r\n                            <div");

WriteLiteral(" class=\"ClassCheckboxHolder FirstBox\"");

WriteLiteral(">\r\n                            </div>\r\n\r\n                            <div");

WriteLiteral(" class=\"AppTableDate\"");

WriteLiteral(">\r\n                                <span");

WriteLiteral(" class=\"AppTableDateDay\"");

WriteLiteral(">");

// The formats follow the current culture. A sample class time would render as something like
// "Monday", "5 Mar" and "2:30 PM".
Write(i.ClassTime.ToString("dddd"));

WriteLiteral("</span>\r\n                                <span");

WriteLiteral(" class=\"AppTableDateDate\"");

WriteLiteral(">");

Write(i.ClassTime.ToString("d MMM"));

WriteLiteral("</span>\r\n                            </div>\r\n\r\n                            <div");

WriteLiteral(" class=\"AppTableTime\"");

WriteLiteral(">\r\n                                <span");

WriteLiteral(" class=\"AppTableTimeTime\"");

WriteLiteral(">");

Write(i.ClassTime.ToString("h:mm tt"));

WriteLiteral("</span>\r\n");

        if (GlobalConfig.ShowAppDuration)
        {
WriteLiteral("                                    <span");

WriteLiteral(" class=\"AppTableTimeDuration\"");

WriteLiteral(">");

// When ShowAppDuration is set, the duration appears in minutes, for example "(45 min)".
Write("(" + i.Duration + " min)");

WriteLiteral("</span>\r\n");

        }

WriteLiteral("                            </div>\r\n\r\n                            <div");

WriteLiteral(" class=\"AppTablePractitionerLocation\"");

WriteLiteral(">\r\n                                <span");

WriteLiteral(" class=\"AppTableClassDescriptionNotIcon\"");

WriteLiteral(">");

Write(i.ClassDescription);

WriteLiteral("</span>\r\n                                <span");

WriteLiteral(" class=\"AppTablePractitioner\"");

WriteLiteral(">");

Write(i.Practitioner);

WriteLiteral("</span>\r\n                            </div>\r\n\r\n                            <div");

WriteLiteral(" class=\"ClassSize LastBox\"");

WriteLiteral(">\r\n                            </div>\r\n                        </div>\r\n");

    }

WriteLiteral("                </div>\r\n            </div>\r\n        </div>\r\n    </div>\r\n");

}
        }
    }
}
