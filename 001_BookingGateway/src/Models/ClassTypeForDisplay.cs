/*
 * A plain view model for one class type and its fee range. It is filled either through its setters
 * or by copying a GetClassTypesForClient_Result row.
 */
using BookingGateway.Utilities;

namespace BookingGateway.Models {
    public class ClassTypeForDisplay {
        private int _classTypeID;
        private string _classDescription;
        private string _classLongDescription;
        private decimal? _minFee;
        private decimal? _maxFee;

        public ClassTypeForDisplay(){ }
        /// <summary>
        /// Copies the row member by member, taking ClassLongDescription from BGLongDescription. A
        /// null row throws on the first read, and null fees are copied as null.
        /// </summary>
        public ClassTypeForDisplay(GetClassTypesForClient_Result Result) {
            ClassTypeID = Result.ClassTypeID;
            ClassDescription = Result.ClassDescription;
            ClassLongDescription = Result.BGLongDescription;
            MinFee = Result.MinFee;
            MaxFee = Result.MaxFee;
        }
        public int ClassTypeID { get { return _classTypeID; } set { _classTypeID = value; } }
        public string ClassDescription { get { return _classDescription; } set { _classDescription = value; } }
        public string ClassLongDescription { get { return _classLongDescription; } set { _classLongDescription = value; } }
        public decimal? MinFee { get { return _minFee; } set { _minFee = value; } }
        public decimal? MaxFee { get { return _maxFee; } set { _maxFee = value; } }
    }
}
