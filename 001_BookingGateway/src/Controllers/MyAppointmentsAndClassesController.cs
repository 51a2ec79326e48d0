/*
 * Renders the client area's pages and partials and builds the print view. The print view covers
 * either one linked account or all linked accounts held in the session's Config.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using BookingGateway.Models;
using BookingGateway.Utilities;

namespace BookingGateway.Controllers
{
    [NoCache]
    [ConfiguredCorrectly]
    public class MyAppointmentsAndClassesController : BaseController
    {
        // GET: MyAppointmentsAndClasses
        [MyAuthorize(Roles = "Client")]
        public ActionResult Index()
        {
            return View();
        }

        public ActionResult NamePartial()
        {
            return PartialView("_NamePartial");
        }

        public ActionResult LogOnPartial()
        {
            return PartialView("_LogOnPartial");
        }

        public ActionResult Print(string id)
        {
            // Defaults to the signed-in user's name read as a number, which throws if that name is
            // not numeric.
            int clientIdToPrint = Convert.ToInt32(User.Identity.Name);

            // TryParse runs only when there is more than one linked account, so a lone account
            // always prints the signed-in user. Example: with two linked accounts and an id of
            // "57", only 57 prints, and only if it is linked.
            if (((Config)Session["Config"]).LinkedAccounts.Count == 1 || Int32.TryParse(id, out clientIdToPrint))
            {
                ViewBag.IsCombinedPrint = true;

                if (!((Config)Session["Config"]).LinkedAccounts.Any(x => x.ClientID == clientIdToPrint))
                {
                    // An id that is not among the linked accounts is sent home instead of printed.
                    return RedirectToAction("Index", "Home");
                }

                var model = new PrintClassAndAppointment(new List<int> {clientIdToPrint});

                return View(model);
            }

            // A missing or non-numeric id with several linked accounts prints every linked
            // account.
            ViewBag.IsCombinedPrint = false;

            var model2 = new PrintClassAndAppointment(((Config)Session["Config"]).LinkedAccounts);

            return View(model2);
        }
    }
}
