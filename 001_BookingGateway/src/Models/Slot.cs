/*
 * Defines an Entity Framework entity for a slot whose four scalar properties together form its
 * entity key. CreateSlot builds an instance with all four set, and each property setter reports
 * the change to the EntityObject change tracking before and after storing the new value.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Data.EntityClient;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace BookingGateway.Models {
    [Serializable()]
    [DataContract(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="FrontDeskModel", Name="Slot")]
    public class Slot : EntityObject {
        /// <summary>
        /// All four values are key properties and none is nullable, so this factory takes each one
        /// as an argument. A new Slot then carries its full key before it is attached or
        /// serialized.
        /// </summary>
        public static Slot CreateSlot(int slotID, int practitionerID, bool allowOtherPrac, bool useDefaultItemCodeForColumn) {
            Slot slot = new Slot();
            slot.SlotID = slotID;
            slot.PractitionerID = practitionerID;
            slot.AllowOtherPrac = allowOtherPrac;
            slot.UseDefaultItemCodeForColumn = useDefaultItemCodeForColumn;
            return slot;
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public int SlotID {
            get {
                return _SlotID;
            }
            set {
                // Assigning the current value returns early, so no change notifications are raised
                // and change tracking is not touched.
                if ((_SlotID != value)) {
                    // The same StringLookup.op key is passed to both the changing and changed
                    // calls, so the two notifications name one property.
                    this.ReportPropertyChanging(StringLookup.op(-659779971));
                    this._SlotID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged(StringLookup.op(-659779971));
                }
            }
        }
        private int _SlotID;
        /// <summary>
        /// PractitionerID is part of the composite key along with SlotID, so two slots can share a
        /// SlotID if their practitioners differ.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public int PractitionerID {
            get {
                return _PractitionerID;
            }
            set {
                if ((_PractitionerID != value)) {
                    this.ReportPropertyChanging(StringLookup.op(-659760501));
                    this._PractitionerID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged(StringLookup.op(-659760501));
                }
            }
        }
        private int _PractitionerID;
        /// <summary>
        /// These boolean flags are also marked as key members, so they take part in the slot's
        /// identity.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public bool AllowOtherPrac {
            get {
                return _AllowOtherPrac;
            }
            set {
                if ((_AllowOtherPrac != value)) {
                    this.ReportPropertyChanging(StringLookup.op(-659779992));
                    this._AllowOtherPrac = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged(StringLookup.op(-659779992));
                }
            }
        }
        private bool _AllowOtherPrac;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public bool UseDefaultItemCodeForColumn {
            get {
                return _UseDefaultItemCodeForColumn;
            }
            set {
                if ((_UseDefaultItemCodeForColumn != value)) {
                    this.ReportPropertyChanging(StringLookup.op(-659780065));
                    this._UseDefaultItemCodeForColumn = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged(StringLookup.op(-659780065));
                }
            }
        }
        /// <summary>
        /// Backing field for the last key property; it defaults to false until it is set.
        /// </summary>
        private bool _UseDefaultItemCodeForColumn;
    }
}
