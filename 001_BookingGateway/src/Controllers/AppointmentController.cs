/*
 * Starts a client's booking flow and rescheduling flow, both using the "Booking" view. New turns
 * away guest clients when GlobalConfig.GuestCanBook is off. Otherwise it releases the client's
 * reserved slots and builds a fresh Booking model. Reschedule opens the same view for an existing
 * appointment, but only when it belongs to one of the signed-in client's linked accounts.
 */
using System;
using System.Linq;
using System.Web.Mvc;
using BookingGateway.Utilities;
using BookingGateway.Models;

namespace BookingGateway.Controllers
{
    [ConfiguredCorrectly]
    [MyAuthorize(Roles = "Client")]
    [ClientExists]
    public class AppointmentController : BaseController
    {
        public AppointmentController()
        {
        }

        public ActionResult Index()
        {
            return RedirectToAction("New");
        }

        public ActionResult New()
        {
            if (((Config)Session["Config"]).GuestClient && !GlobalConfig.GuestCanBook)
            {
                return RedirectToAction("Index", "MyAppointments");
            }
            else
            {
                // With sitepanel=1, the session's uid becomes the client id. The booking is built
                // for BGClientID, which becomes 0 if its text does not parse as an int.
                if (Request.QueryString["sitepanel"] == "1")
                {
                    Session["ClientID"] = Session["uid"];
                    int BGClientID;
                    int.TryParse(Session["BGClientID"].ToString(), out BGClientID);
                    // Releasing the held slots before the view renders means a new booking starts
                    // with nothing reserved.
                    new ClinicUtility().RemoveReservedAppsPerClient(Convert.ToInt32(Session["ClientID"]));
                    return View("Booking", new Booking(BGClientID));
                }
                else
                {
                    new ClinicUtility().RemoveReservedAppsPerClient(Convert.ToInt32(Session["ClientID"]));
                    return View("Booking", new Booking());
                }
            }
        }

        public ActionResult Reschedule(string id)
        {
            int AppID;
            var Utilities = new ClinicUtility();
            // A non-numeric id such as "abc", or an appointment outside the linked accounts, falls
            // through to the appointments list.
            if (Int32.TryParse(id, out AppID))
            {
                if (Utilities.VerifyClientAppReschedule(((Config)Session["Config"]).LinkedAccounts.Select(x => x.ClientID).ToList(), AppID))
                {
                    
                    return View("Booking", new Booking(Utilities.GetPractitionerForApp(AppID), AppID));
                    
                }
            }
            return RedirectToAction("Index", "MyAppointments");
        }
    }
}
