using System.Web.Mvc;

namespace BookingGateway.Areas.Mobile
{
    public class MobileAreaRegistration : AreaRegistration
    {
        public MobileAreaRegistration()
        {
        }

        public override string AreaName
        {
            get
            {
                return "Mobile";
            }
        }

        public override void RegisterArea(AreaRegistrationContext context)
        {
            // The root site sends phones to Mobile/Calendar/... and Mobile/Style/..., which the root
            // controllers serve.
            context.MapRoute(
                "Mobile_root",
                "Mobile/{controller}/{action}/{id}",
                new { action = "Index", id = UrlParameter.Optional },
                new { controller = "Calendar|Style" },
                new[] { "BookingGateway.Controllers" });
            // Only the controller must come from the URL; a missing action falls back to Index and
            // id may be left out.
            context.MapRoute(
                "Mobile_default",
                "Mobile/{controller}/{action}/{id}",
                new { action = "Index", id = UrlParameter.Optional });

            // The guests' short URL, ~/Booking/New: the guest appointment booking, whose actions
            // look for "booking/" in the raw URL.
            context.MapRoute(
                "Mobile_booking",
                "Booking/{action}/{id}",
                new { controller = "BookNow", action = "New", id = UrlParameter.Optional });
        }
    }
}
