/*
 * Plain data holder pairing a profession's numeric ID with its name.
 */
using System.Web;
using System.Web.Mvc;

namespace BookingGateway.Models
{
    public class PracProfession
    {
        public int ProfessionID { get; set; }
        public string ProfessionName { get; set; }
    }
}
