using System.Web.Mvc;

namespace BookingGateway.Areas.Admin
{
    public class AdminAreaRegistration : AreaRegistration
    {
        public AdminAreaRegistration()
        {
        }

        public override string AreaName
        {
            get
            {
                return "Admin";
            }
        }

        public override void RegisterArea(AreaRegistrationContext context)
        {
            // As in the Mobile area: the controller comes from the URL, a missing action falls
            // back to Index and id may be left out.
            context.MapRoute(
                "Admin_default",
                "Admin/{controller}/{action}/{id}",
                new { action = "Index", id = UrlParameter.Optional });
        }
    }
}
