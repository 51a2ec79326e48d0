using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using System.Web.Security;
using System.Web.Optimization;
using BookingGateway.Utilities;

namespace BookingGateway
{
    // Note: For instructions on enabling IIS6 or IIS7 classic mode, 
    // visit http://go.microsoft.com/?LinkId=9394802

    public class MvcApplication : System.Web.HttpApplication
    {
        public MvcApplication() : base()
        {
        }

        /// <summary>
        /// HandleErrorAttribute shows the shared error view for unhandled action exceptions, but
        /// only while custom errors are switched on in configuration.
        /// </summary>
        public static void RegisterGlobalFilters(GlobalFilterCollection filters)
        {
            filters.Add(new HandleErrorAttribute());
        }

        public static void RegisterRoutes(RouteCollection routes)
        {
            // Keeps handler requests such as WebResource.axd away from MVC routing.
            routes.IgnoreRoute("{resource}.axd/{*pathInfo}");

            // ~/error is where a failed session set-up (ClinicUtility.InitPBG) sends the visitor.
            routes.MapRoute("Error", "error", new { controller = "Home", action = "Error" }, new string[] { "BookingGateway.Controllers" });

            // MapRoute takes the following parameters, in order:
            // (1) Route name
            // (2) URL with parameters
            // (3) Parameter defaults
            routes.MapRoute("Default", "{controller}/{action}/{id}", new { controller = "Home", action = "Index", id = UrlParameter.Optional }, new string[] { "BookingGateway.Controllers" });

        }

        /// <summary>
        /// Each virtual path here is what views ask for by name, so renaming one breaks every view
        /// that renders it. Within a bundle, files are sent in the order listed, so a script must
        /// come after anything it relies on.
        /// </summary>
        public static void RegisterBundles(BundleCollection bundles)
        {
            // --- Bundles for Appointment page
            // Style only Bundles and CSS Media Queries Bundles
            bundles.Add(new StyleBundle("~/bundles/appcss").Include(
                // These need to be paths to the compressed css files (.min.css)
                    "~/Content/css/appointment-main.min.css",
                    "~/Content/css/appointment-layout.min.css",
                    "~/Content/css/appointment-media-queries-480.min.css",
                    "~/Content/css/appointment-media-queries-768.min.css",
                    "~/Content/css/appointment-media-queries-975.min.css",
                    "~/Content/css/appointment-media-queries-1200.min.css"
            ));
            // The media query bundles are kept apart so a page can pull in only the width it
            // targets.
            bundles.Add(new StyleBundle("~/bundles/mediaquery480").Include(
                    "~/Content/css/stylesheet-1.min.css"
            ));
            bundles.Add(new StyleBundle("~/bundles/mediaquery768").Include(
                    "~/Content/css/stylesheet-2.min.css"
            ));
            bundles.Add(new StyleBundle("~/bundles/mediaquery1200").Include(
                    "~/Content/css/stylesheet-3.min.css"
            ));
            //Script and Style Bundles
            bundles.Add(new ScriptBundle("~/bundles/appScript").Include(
                // These need to be paths to the compressed JavaScript files (.min.js)
                    "~/Scripts/menu.min.js",
                    "~/Scripts/emulatemedia.min.js",
                    "~/Scripts/picturefill.min.js",
                    "~/Scripts/frontdesk-global.min.js",
                    "~/Scripts/frontdesk-sessiontime.min.js",
                    "~/Scripts/jquery-latestmin.js",
                    "~/Scripts/jquery-cookiemin.js",
                    "~/Scripts/jquery-timepicker-addonmin.js"
            ));
            bundles.Add(new ScriptBundle("~/bundles/elementScript").Include(
                    "~/Scripts/element-query-1.3.3.min.js",
                    "~/Scripts/element-event-1.3.0.min.js"

            ));
            bundles.Add(new ScriptBundle("~/bundles/elementQueryOnly").Include(
                    "~/Scripts/script-1.min.js"
            ));
            // jquery-timepicker-addonmin.js also sits in appScript and bundle13, so a page that
            // renders two of these bundles loads it twice.
            bundles.Add(new ScriptBundle("~/bundles/elementEventOnly").Include(
                    "~/Scripts/jquery-timepicker-addonmin.js",
                    "~/Scripts/script-2.min.js"
            ));
            bundles.Add(new ScriptBundle("~/bundles/appJquery").Include(
                    "~/Scripts/script-2.min.js"
            ));
            bundles.Add(new ScriptBundle("~/bundles/cookieScript").Include(
                    "~/Scripts/script-3.min.js"
            ));
            bundles.Add(new StyleBundle("~/bundles/bundle11").Include(
                    "~/Content/css/stylesheet-2.min.css",
                    "~/Content/css/appointment-media-queries-768.min.css",
                    "~/Content/css/appointment-media-queries-975.min.css",
                    "~/Content/css/appointment-media-queries-480.min.css",
                    "~/Content/css/stylesheet-4.min.css",
                    "~/Content/css/stylesheet-5.min.css",
                    "~/Content/css/stylesheet-6.min.css",
                    "~/Content/css/stylesheet-7.min.css",
                    "~/Content/css/stylesheet-8.min.css"
            ));
            bundles.Add(new StyleBundle("~/bundles/bundle12").Include(
                    "~/Content/css/appointment-media-queries-1200.min.css"
            ));
            // bundle13 repeats files held in other bundles; a change to one of those files reaches
            // every bundle that lists it.
            bundles.Add(new ScriptBundle("~/bundles/bundle13").Include(
                    "~/Scripts/menu.min.js",
                    "~/Scripts/element-query-1.3.3.min.js",
                    "~/Scripts/script-2.min.js",
                    "~/Scripts/picturefill.min.js",
                    "~/Scripts/script-4.min.js",
                    "~/Scripts/jquery-cookiemin.js",
                    "~/Scripts/jquery-timepicker-addonmin.js",
                    "~/Scripts/frontdesk-sessiontime.min.js",
                    "~/Scripts/script-5.min.js",
                    "~/Scripts/element-event-1.3.0.min.js",
                    "~/Scripts/script-3.min.js"
            ));
            bundles.Add(new StyleBundle("~/bundles/bundle14").Include(
                    "~/Content/css/stylesheet-9.min.css"
            ));
            bundles.Add(new StyleBundle("~/bundles/bundle15").Include(
                    "~/Content/css/stylesheet-10.min.css"
            ));
            bundles.Add(new ScriptBundle("~/bundles/bundle16").Include(
                    "~/Scripts/script-6.min.js"
            ));
            bundles.Add(new StyleBundle("~/bundles/bundle17").Include(
                    "~/Content/css/stylesheet-11.min.css"
            ));
            bundles.Add(new ScriptBundle("~/bundles/bundle18").Include(
                    "~/Scripts/script-7.min.js"
            ));
            bundles.Add(new ScriptBundle("~/bundles/bundle19").Include(
                    "~/Scripts/script-8.min.js"
            ));
            bundles.Add(new ScriptBundle("~/bundles/bundle20").Include(
                    "~/Scripts/script-9.min.js"
            ));
            bundles.Add(new ScriptBundle("~/bundles/bundle21").Include(
                    "~/Scripts/script-10.min.js"
            ));
            bundles.Add(new ScriptBundle("~/bundles/bundle22").Include(
                    "~/Scripts/script-11.min.js"
            ));
            bundles.Add(new ScriptBundle("~/bundles/bundle23").Include(
                    "~/Scripts/script-12.min.js"
            ));
            bundles.Add(new StyleBundle("~/bundles/bundle24").Include(
                    "~/Content/css/stylesheet-12.min.css"
            ));
            bundles.Add(new StyleBundle("~/bundles/bundle25").Include(
                    "~/Content/css/stylesheet-13.min.css"
            ));
            bundles.Add(new ScriptBundle("~/bundles/bundle26").Include(
                    "~/Scripts/script-13.min.js"
            ));
            bundles.Add(new ScriptBundle("~/bundles/bundle27").Include(
                    "~/Scripts/script-14.min.js"
            ));
            bundles.Add(new ScriptBundle("~/bundles/bundle28").Include(
                    "~/Scripts/script-15.min.js"
            ));
            bundles.Add(new ScriptBundle("~/bundles/bundle29").Include(
                    "~/Scripts/script-16.min.js"
            ));
            bundles.Add(new StyleBundle("~/bundles/bundle30").Include(
                    "~/Content/css/stylesheet-14.min.css"
            ));
            bundles.Add(new StyleBundle("~/bundles/bundle31").Include(
                    "~/Content/css/stylesheet-15.min.css"
            ));
            bundles.Add(new StyleBundle("~/bundles/bundle32").Include(
                    "~/Content/css/stylesheet-16.min.css"
            ));
            bundles.Add(new StyleBundle("~/bundles/bundle33").Include(
                    "~/Content/css/stylesheet-17.min.css"
            ));
            bundles.Add(new StyleBundle("~/bundles/bundle34").Include(
                    "~/Content/css/stylesheet-18.min.css"
            ));
            bundles.Add(new StyleBundle("~/bundles/bundle35").Include(
                    "~/Content/css/stylesheet-19.min.css"
            ));
            bundles.Add(new StyleBundle("~/bundles/bundle36").Include(
                    "~/Content/css/stylesheet-20.min.css"
            ));
            bundles.Add(new StyleBundle("~/bundles/bundle37").Include(
                    "~/Content/css/stylesheet-21.min.css"
            ));
            bundles.Add(new StyleBundle("~/bundles/bundle38").Include(
                    "~/Content/css/stylesheet-22.min.css"
            ));
            bundles.Add(new ScriptBundle("~/bundles/bundle39").Include(
                    "~/Scripts/script-17.min.js"
            ));
            bundles.Add(new StyleBundle("~/bundles/bundle40").Include(
                    "~/Content/css/stylesheet-23.min.css"
            ));
            bundles.Add(new ScriptBundle("~/bundles/bundle41").Include(
                    "~/Scripts/script-18.min.js"
            ));
            bundles.Add(new ScriptBundle("~/bundles/bundle42").Include(
                    "~/Scripts/script-19.min.js",
                    "~/Scripts/script-20.min.js",
                    "~/Scripts/script-21.min.js",
                    "~/Scripts/script-22.min.js",
                    "~/Scripts/script-23.min.js",
                    "~/Scripts/script-24.min.js",
                    "~/Scripts/script-25.min.js"
            ));
            bundles.Add(new StyleBundle("~/bundles/bundle43").Include(
                    "~/Content/css/stylesheet-24.min.css"
            ));
            bundles.Add(new StyleBundle("~/bundles/bundle44").Include(
                    "~/Content/css/stylesheet-25.min.css"
            ));
            bundles.Add(new StyleBundle("~/bundles/bundle45").Include(
                    "~/Content/css/stylesheet-26.min.css"
            ));
            bundles.Add(new StyleBundle("~/bundles/bundle46").Include(
                    "~/Content/css/stylesheet-27.min.css"
            ));
            bundles.Add(new ScriptBundle("~/bundles/bundle47").Include(
                    "~/Scripts/menu.min.js"
            ));

            // --- Bundles for the Admin statistics page
            bundles.Add(new ScriptBundle("~/Scripts/Admin").Include(
                    "~/Scripts/Admin.js"
            ));
            bundles.Add(new StyleBundle("~/Content/AdminStatistics").Include(
                    "~/Content/AdminStatistics.css"
            ));
            bundles.Add(new ScriptBundle("~/Scripts/Wijmo/ControlBundle").Include(
                    "~/Scripts/Wijmo/wijmo.js"
            ));
            bundles.Add(new StyleBundle("~/Scripts/Wijmo/StyleBundle").Include(
                    "~/Scripts/Wijmo/wijmo.css"
            ));

            // --- Bundles the views and the Mobile layout render. ~/lib holds the browser libraries, which the
            // build installs from the npm packages of package.json; tipTip and mobiscroll's widget are own scripts.
            bundles.Add(new StyleBundle("~/Content/Mobile_CommonCSS").Include(
                    "~/lib/bootstrap/dist/css/bootstrap.min.css",
                    "~/lib/jquery-ui-dist/jquery-ui.min.css",
                    "~/lib/jquery.uniform/dist/css/default.css",
                    "~/Content/Site.css"
            ));
            bundles.Add(new StyleBundle("~/Content/Mobile_TipTip").Include(
                    "~/Content/tipTip.css"
            ));
            // jQuery UI comes after bootstrap, so .button() is jQuery UI's.
            bundles.Add(new ScriptBundle("~/Scripts/Mobile_CommonJS").Include(
                    "~/lib/jquery/dist/jquery.min.js",
                    "~/lib/bootstrap/dist/js/bootstrap.min.js",
                    "~/lib/jquery-ui-dist/jquery-ui.min.js",
                    "~/lib/jquery.uniform/dist/js/jquery.uniform.standalone.js",
                    "~/lib/js-cookie/dist/js.cookie.min.js",
                    "~/lib/moment/min/moment.min.js",
                    "~/Scripts/jquery.tipTip.js",
                    "~/Scripts/mobiscroll.widget.js",
                    "~/Scripts/Mobile_Common.js"
            ));
            // The pages' own style bundles: the site's one stylesheet.
            foreach (string pageStyles in new[] { "~/Content/Booking", "~/Content/ClassBooking", "~/Content/ClassBookingMobile",
                "~/Content/ContactUs", "~/Content/GuestMobile", "~/Content/MyAppointmentsAndClasses", "~/Content/MyAppointmentsAndClassesMobile",
                "~/Content/PersonalDetails", "~/Content/PersonalDetailsMobile", "~/Content/Register", "~/Content/RegisterMobile" })
            {
                bundles.Add(new StyleBundle(pageStyles).Include("~/Content/Site.css"));
            }

            // --- The embedding redirect page (no layout): js-cookie's Cookies.
            bundles.Add(new ScriptBundle("~/Scripts/EmbedRedirect").Include(
                    "~/lib/js-cookie/dist/js.cookie.min.js"
            ));

            // --- The appointment booking steps' own scripts
            bundles.Add(new ScriptBundle("~/Scripts/Appointment").Include("~/Scripts/Appointment.js"));
            bundles.Add(new ScriptBundle("~/Scripts/SelectPractitioner").Include("~/Scripts/SelectPractitioner.js"));
            bundles.Add(new ScriptBundle("~/Scripts/SelectDateTime").Include("~/Scripts/SelectDateTime.js"));

            // --- The page scripts of the client's class booking (Mobile Class/ClassBooking and its SelectClassType step).
            bundles.Add(new ScriptBundle("~/Scripts/Class").Include("~/Scripts/Class.js"));
            bundles.Add(new ScriptBundle("~/Scripts/SelectClassType").Include("~/Scripts/SelectClassType.js"));

            // --- The guest booking pages' own scripts (BookNow, BookClassNow and the log-on page)
            bundles.Add(new ScriptBundle("~/Scripts/SelectPractitionerGuest").Include("~/Scripts/SelectPractitionerGuest.js"));
            bundles.Add(new ScriptBundle("~/Scripts/SelectDateTimeGuest").Include("~/Scripts/SelectDateTimeGuest.js"));
            bundles.Add(new ScriptBundle("~/Scripts/SelectClassTypeGuest").Include("~/Scripts/SelectClassTypeGuest.js"));
            bundles.Add(new ScriptBundle("~/Scripts/ClassGuest").Include("~/Scripts/ClassGuest.js"));
            bundles.Add(new ScriptBundle("~/Scripts/LogOn").Include("~/Scripts/LogOn.js"));

            // --- The My Appointments and Classes page's own script.
            bundles.Add(new ScriptBundle("~/Scripts/MyAppointmentsAndClasses").Include(
                    "~/Scripts/MyAppointmentsAndClasses.js"
            ));
        }

        /// <summary>
        /// Startup order matters: optimization is set before any bundle is served, routes and
        /// filters are in place before the first request, and then reservations left over from an
        /// earlier run are cleared.
        /// </summary>
        protected void Application_Start()
        {
            // In the debug release version, disable code optimizations (bundling and compression)
            BundleTable.EnableOptimizations = !new ClinicUtility().IsDebug(); 

            CompiledViewEngine compiledViews = new CompiledViewEngine();
            ViewEngines.Engines.Insert(0, compiledViews);
            System.Web.WebPages.VirtualPathFactoryManager.RegisterVirtualPathFactory(compiledViews);

            AreaRegistration.RegisterAllAreas();

            RegisterGlobalFilters(GlobalFilters.Filters);
            RegisterRoutes(RouteTable.Routes);
            RegisterBundles(BundleTable.Bundles);

            // Runs at every start, so any slot still held from a run that ended without
            // Application_End is freed before clients book again.
            new ClinicUtility().RemoveAllReservedApps();
        }

        protected void Session_Start(object sender, EventArgs e)
        {
            // Sets up each new session; ClientExistsAttribute later reads Session["Config"], so
            // that entry has to exist by the time an action runs.
            new ClinicUtility().InitPBG(Request, Session, Response, User);
        }

        /// <summary>
        /// Session_End fires only for in-process session state, and there is no request or response
        /// at that point, so only Session values can be used.
        /// </summary>
        protected void Session_End(object sender, EventArgs e)
        {
            // Remove any reserved appointment for this client
            try
            {
                // A signed-in client's holds are freed by ClientID; the guest lists are looked at
                // only when no ClientID is stored.
                if (Session["ClientID"] != null)
                {
                    new ClinicUtility().RemoveReservedAppsPerClient(Convert.ToInt32(Session["ClientID"]));
                }
                else if (Session["NewGuestReservedAppIDs"] != null)
                    {
                        new ClinicUtility().RemoveReservedAppsPerGuest((System.Collections.Generic.List<Models.BGCurrentReservedApp>)Session["NewGuestReservedAppIDs"]);
                        // Cleared right after use so the same guest holds are not freed twice.
                        Session["NewGuestReservedAppIDs"] = null;

                        // Guest appointments are tracked only when bookings for new registrations
                        // are allowed, so the list is looked for only then.
                        if (GlobalConfig.AllowBookingsForNewRegistrations)
                        {
                            if (Session["NewGuestAppointments"] != null)
                            {
                                new ClinicUtility().RemoveReservedAppsByID(((System.Collections.Generic.List<Models.Appointment>)Session["NewGuestAppointments"]).Select(a => a.AppointmentID).ToArray());
                            }
                        }
                    }
            }
            catch
            {
                // Do nothing here, but still want the code above to run
            }
        }

        /// <summary>
        /// Application_End may not be raised when the process is stopped abruptly, which is why
        /// Application_Start also clears every reservation.
        /// </summary>
        protected void Application_End(object sender, EventArgs e)
        {
            // Remove any reserved appointments whenever the app ends
            // Not sure if needed as the FrontDesk server may not tell the gateway that the
            // app is ending. But adding this here just in case.
            try
            {
               new ClinicUtility().RemoveAllReservedApps();
            }
            catch
            {
                // Do nothing here, but still want the code above to run
            }
        }
    }
}
