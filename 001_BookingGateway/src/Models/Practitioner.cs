/*
 * Holds one practitioner's identity, location and profession as plain settable properties with no
 * behaviour. A single location and profession are kept as ID and name pairs beside a separate
 * Professions sequence.
 */
namespace BookingGateway.Models
{
    using System.Collections.Generic;
    
    public class Practitioner
    {
        public int PractitionerID { get; set; }
        public string PractitionerName { get; set; }
        public int LocationID { get; set; }
        public string LocationName { get; set; }
        public int ProfessionID { get; set; }
        public string ProfessionName { get; set; }
        /// <summary>
        /// Starts null and nothing in this class fills it, so callers must check for null before
        /// enumerating.
        /// </summary>
        public IEnumerable<PracProfession> Professions { get; set; }
        public string RecordNumber { get; set; }
        public bool InactiveTag { get; set; }
        public string Title { get; set; }
        public string FirstName { get; set; }
        public string Initials { get; set; }
        public bool IsGrowlerPrac { get; set; }
        public string ProFacilityCode { get; set; }
        public string ContactGUID { get; set; }
    }
}
