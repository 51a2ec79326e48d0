/*
 * Copies the class type name and the selected-ID text from AvailableClasses, then keeps only the
 * AvailableClass items whose GroupAppID appears in that text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BookingGateway.Utilities;

namespace BookingGateway.Models {
    public class ConfirmBookings {
        private string _classTypeName;
        private string _selectedClassIDs;
        private List<AvailableClass> _pendingClasses;

        public ConfirmBookings() { }
        public ConfirmBookings(AvailableClasses AC, List<AvailableClass> LAC) {
            this.ClassTypeName = AC.ClassTypeName;
            this.SelectedClassIDs = AC.SelectedClasses;
            // Splits the comma-separated IDs and parses each one, so "3,7" gives [3,7]. An empty
            // or non-numeric entry, as in "3,,7", makes int.Parse throw.
            int[] selArr = Array.ConvertAll<string, int>(AC.SelectedClasses.Split(','), (new Converter<string, int>(int.Parse)));
            // Keeps the order of LAC and yields each matching class once, so "3,3" still returns a
            // single class with GroupAppID 3 if LAC holds one.
            this.PendingClasses = LAC.Where(a => selArr.Contains(a.GroupAppID)).ToList();
        }
        public string ClassTypeName { get { return _classTypeName; } set { _classTypeName = value; } }
        public string SelectedClassIDs { get { return _selectedClassIDs; } set { _selectedClassIDs = value; } }
        public List<AvailableClass> PendingClasses { get { return _pendingClasses; } set { _pendingClasses = value; } }
    }
}
