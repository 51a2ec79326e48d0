namespace BookingGateway.Models
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;


    public partial class SystemData : EntityObject
    {
        /// <summary>
        /// Every scalar property in this part of SystemData carries EntityKeyProperty = true, so
        /// each one is part of the entity key. Once the entity is attached to an ObjectContext in
        /// any state other than Added, the context rejects a change to any of these properties with
        /// an InvalidOperationException. New values therefore have to be set before attaching, or
        /// on an entity being added. IsNullable = false matches the non-nullable CLR types, so no
        /// null ever reaches these fields. The property name is also the conceptual model property
        /// name and the DataContract member name, so renaming it changes both the mapping and the
        /// serialized shape.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.Boolean PayOnBilling6
        {
            get
            {
                return _PayOnBilling6;
            }
            set
            {
                // The inequality guard means that assigning the current value raises no
                // notifications, calls no hooks and leaves the entity state as it was. An
                // unchanged assignment never marks the row modified and never triggers the
                // key-change rejection.
                if (_PayOnBilling6 != value)
                {
                    // The Changing hook runs before anything is reported. An implementation sees
                    // the old value in _PayOnBilling6 and the proposed one in value, and an
                    // exception thrown there stops the assignment before the change tracker hears
                    // of it.
                    OnPayOnBilling6Changing(value);
                    // ReportPropertyChanging has to run before the field is written, because that
                    // is when the change tracker records the original value. The string must match
                    // the property name exactly. An unknown name makes the tracker throw, and the
                    // name of another property here would mark that other member as modified
                    // instead.
                    ReportPropertyChanging("PayOnBilling6");
                    // A bool can never be null, so for this type SetValidValue hands the value
                    // back unchanged.
                    _PayOnBilling6 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    // ReportPropertyChanged is raised only after the field holds the new value, so
                    // PropertyChanged listeners that read the property get the new value rather
                    // than the old one.
                    ReportPropertyChanged("PayOnBilling6");
                    // The Changed hook runs last, after tracking and notification, and sees the
                    // value already stored.
                    OnPayOnBilling6Changed();
                }
            }
        }
        /// <summary>
        /// The backing field starts as false until the materializer or the setter assigns it.
        /// Writing the field directly skips ReportPropertyChanging and ReportPropertyChanged, so
        /// the context neither sees nor saves that change.
        /// </summary>
        private global::System.Boolean _PayOnBilling6;
        /// <summary>
        /// These are partial method declarations. If no other part of the class implements them,
        /// the compiler removes each call together with the evaluation of its argument, so unused
        /// hooks add no cost. An implementation must return void and is implicitly private.
        /// </summary>
        partial void OnPayOnBilling6Changing(global::System.Boolean value);
        partial void OnPayOnBilling6Changed();
    
        /// <summary>
        /// This property follows the same key, guard and notification order as PayOnBilling6, and
        /// changing it on an attached, non-added entity is rejected in the same way. When a
        /// property in this numbered series is copied, the property name, the two ReportProperty
        /// strings, the backing field and both hook names must all carry the same number.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.Boolean PayOnBilling7
        {
            get
            {
                return _PayOnBilling7;
            }
            set
            {
                if (_PayOnBilling7 != value)
                {
                    OnPayOnBilling7Changing(value);
                    ReportPropertyChanging("PayOnBilling7");
                    _PayOnBilling7 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("PayOnBilling7");
                    OnPayOnBilling7Changed();
                }
            }
        }
        private global::System.Boolean _PayOnBilling7;
        partial void OnPayOnBilling7Changing(global::System.Boolean value);
        partial void OnPayOnBilling7Changed();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.Boolean PayOnBilling8
        {
            get
            {
                return _PayOnBilling8;
            }
            set
            {
                if (_PayOnBilling8 != value)
                {
                    OnPayOnBilling8Changing(value);
                    ReportPropertyChanging("PayOnBilling8");
                    _PayOnBilling8 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("PayOnBilling8");
                    OnPayOnBilling8Changed();
                }
            }
        }
        private global::System.Boolean _PayOnBilling8;
        partial void OnPayOnBilling8Changing(global::System.Boolean value);
        partial void OnPayOnBilling8Changed();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.Boolean PayOnBilling9
        {
            get
            {
                return _PayOnBilling9;
            }
            set
            {
                if (_PayOnBilling9 != value)
                {
                    OnPayOnBilling9Changing(value);
                    ReportPropertyChanging("PayOnBilling9");
                    _PayOnBilling9 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("PayOnBilling9");
                    OnPayOnBilling9Changed();
                }
            }
        }
        private global::System.Boolean _PayOnBilling9;
        partial void OnPayOnBilling9Changing(global::System.Boolean value);
        partial void OnPayOnBilling9Changed();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.Boolean PayOnBilling10
        {
            get
            {
                return _PayOnBilling10;
            }
            set
            {
                if (_PayOnBilling10 != value)
                {
                    OnPayOnBilling10Changing(value);
                    ReportPropertyChanging("PayOnBilling10");
                    _PayOnBilling10 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("PayOnBilling10");
                    OnPayOnBilling10Changed();
                }
            }
        }
        private global::System.Boolean _PayOnBilling10;
        partial void OnPayOnBilling10Changing(global::System.Boolean value);
        partial void OnPayOnBilling10Changed();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.Boolean PayOnBilling11
        {
            get
            {
                return _PayOnBilling11;
            }
            set
            {
                if (_PayOnBilling11 != value)
                {
                    OnPayOnBilling11Changing(value);
                    ReportPropertyChanging("PayOnBilling11");
                    _PayOnBilling11 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("PayOnBilling11");
                    OnPayOnBilling11Changed();
                }
            }
        }
        private global::System.Boolean _PayOnBilling11;
        partial void OnPayOnBilling11Changing(global::System.Boolean value);
        partial void OnPayOnBilling11Changed();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.Boolean PayOnBilling12
        {
            get
            {
                return _PayOnBilling12;
            }
            set
            {
                if (_PayOnBilling12 != value)
                {
                    OnPayOnBilling12Changing(value);
                    ReportPropertyChanging("PayOnBilling12");
                    _PayOnBilling12 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("PayOnBilling12");
                    OnPayOnBilling12Changed();
                }
            }
        }
        private global::System.Boolean _PayOnBilling12;
        partial void OnPayOnBilling12Changing(global::System.Boolean value);
        partial void OnPayOnBilling12Changed();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.Boolean PayOnBilling13
        {
            get
            {
                return _PayOnBilling13;
            }
            set
            {
                if (_PayOnBilling13 != value)
                {
                    OnPayOnBilling13Changing(value);
                    ReportPropertyChanging("PayOnBilling13");
                    _PayOnBilling13 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("PayOnBilling13");
                    OnPayOnBilling13Changed();
                }
            }
        }
        private global::System.Boolean _PayOnBilling13;
        partial void OnPayOnBilling13Changing(global::System.Boolean value);
        partial void OnPayOnBilling13Changed();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.Boolean PayOnBilling14
        {
            get
            {
                return _PayOnBilling14;
            }
            set
            {
                if (_PayOnBilling14 != value)
                {
                    OnPayOnBilling14Changing(value);
                    ReportPropertyChanging("PayOnBilling14");
                    _PayOnBilling14 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("PayOnBilling14");
                    OnPayOnBilling14Changed();
                }
            }
        }
        private global::System.Boolean _PayOnBilling14;
        partial void OnPayOnBilling14Changing(global::System.Boolean value);
        partial void OnPayOnBilling14Changed();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.Boolean PayOnBilling15
        {
            get
            {
                return _PayOnBilling15;
            }
            set
            {
                if (_PayOnBilling15 != value)
                {
                    OnPayOnBilling15Changing(value);
                    ReportPropertyChanging("PayOnBilling15");
                    _PayOnBilling15 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("PayOnBilling15");
                    OnPayOnBilling15Changed();
                }
            }
        }
        private global::System.Boolean _PayOnBilling15;
        partial void OnPayOnBilling15Changing(global::System.Boolean value);
        partial void OnPayOnBilling15Changed();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.Boolean PayOnBilling16
        {
            get
            {
                return _PayOnBilling16;
            }
            set
            {
                if (_PayOnBilling16 != value)
                {
                    OnPayOnBilling16Changing(value);
                    ReportPropertyChanging("PayOnBilling16");
                    _PayOnBilling16 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("PayOnBilling16");
                    OnPayOnBilling16Changed();
                }
            }
        }
        private global::System.Boolean _PayOnBilling16;
        partial void OnPayOnBilling16Changing(global::System.Boolean value);
        partial void OnPayOnBilling16Changed();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.Boolean PayOnBilling17
        {
            get
            {
                return _PayOnBilling17;
            }
            set
            {
                if (_PayOnBilling17 != value)
                {
                    OnPayOnBilling17Changing(value);
                    ReportPropertyChanging("PayOnBilling17");
                    _PayOnBilling17 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("PayOnBilling17");
                    OnPayOnBilling17Changed();
                }
            }
        }
        private global::System.Boolean _PayOnBilling17;
        partial void OnPayOnBilling17Changing(global::System.Boolean value);
        partial void OnPayOnBilling17Changed();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.Boolean PayOnBilling18
        {
            get
            {
                return _PayOnBilling18;
            }
            set
            {
                if (_PayOnBilling18 != value)
                {
                    OnPayOnBilling18Changing(value);
                    ReportPropertyChanging("PayOnBilling18");
                    _PayOnBilling18 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("PayOnBilling18");
                    OnPayOnBilling18Changed();
                }
            }
        }
        private global::System.Boolean _PayOnBilling18;
        partial void OnPayOnBilling18Changing(global::System.Boolean value);
        partial void OnPayOnBilling18Changed();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.Boolean PayOnBilling19
        {
            get
            {
                return _PayOnBilling19;
            }
            set
            {
                if (_PayOnBilling19 != value)
                {
                    OnPayOnBilling19Changing(value);
                    ReportPropertyChanging("PayOnBilling19");
                    _PayOnBilling19 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("PayOnBilling19");
                    OnPayOnBilling19Changed();
                }
            }
        }
        private global::System.Boolean _PayOnBilling19;
        partial void OnPayOnBilling19Changing(global::System.Boolean value);
        partial void OnPayOnBilling19Changed();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.Boolean PayOnBilling20
        {
            get
            {
                return _PayOnBilling20;
            }
            set
            {
                if (_PayOnBilling20 != value)
                {
                    OnPayOnBilling20Changing(value);
                    ReportPropertyChanging("PayOnBilling20");
                    _PayOnBilling20 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("PayOnBilling20");
                    OnPayOnBilling20Changed();
                }
            }
        }
        private global::System.Boolean _PayOnBilling20;
        partial void OnPayOnBilling20Changing(global::System.Boolean value);
        partial void OnPayOnBilling20Changed();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.Boolean PayOnBilling21
        {
            get
            {
                return _PayOnBilling21;
            }
            set
            {
                if (_PayOnBilling21 != value)
                {
                    OnPayOnBilling21Changing(value);
                    ReportPropertyChanging("PayOnBilling21");
                    _PayOnBilling21 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("PayOnBilling21");
                    OnPayOnBilling21Changed();
                }
            }
        }
        private global::System.Boolean _PayOnBilling21;
        partial void OnPayOnBilling21Changing(global::System.Boolean value);
        partial void OnPayOnBilling21Changed();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.Boolean PayOnBilling22
        {
            get
            {
                return _PayOnBilling22;
            }
            set
            {
                if (_PayOnBilling22 != value)
                {
                    OnPayOnBilling22Changing(value);
                    ReportPropertyChanging("PayOnBilling22");
                    _PayOnBilling22 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("PayOnBilling22");
                    OnPayOnBilling22Changed();
                }
            }
        }
        private global::System.Boolean _PayOnBilling22;
        partial void OnPayOnBilling22Changing(global::System.Boolean value);
        partial void OnPayOnBilling22Changed();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.Boolean PayOnBilling23
        {
            get
            {
                return _PayOnBilling23;
            }
            set
            {
                if (_PayOnBilling23 != value)
                {
                    OnPayOnBilling23Changing(value);
                    ReportPropertyChanging("PayOnBilling23");
                    _PayOnBilling23 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("PayOnBilling23");
                    OnPayOnBilling23Changed();
                }
            }
        }
        private global::System.Boolean _PayOnBilling23;
        partial void OnPayOnBilling23Changing(global::System.Boolean value);
        partial void OnPayOnBilling23Changed();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.Boolean PayOnBilling24
        {
            get
            {
                return _PayOnBilling24;
            }
            set
            {
                if (_PayOnBilling24 != value)
                {
                    OnPayOnBilling24Changing(value);
                    ReportPropertyChanging("PayOnBilling24");
                    _PayOnBilling24 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("PayOnBilling24");
                    OnPayOnBilling24Changed();
                }
            }
        }
        private global::System.Boolean _PayOnBilling24;
        partial void OnPayOnBilling24Changing(global::System.Boolean value);
        partial void OnPayOnBilling24Changed();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.Boolean PayOnBilling25
        {
            get
            {
                return _PayOnBilling25;
            }
            set
            {
                if (_PayOnBilling25 != value)
                {
                    OnPayOnBilling25Changing(value);
                    ReportPropertyChanging("PayOnBilling25");
                    _PayOnBilling25 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("PayOnBilling25");
                    OnPayOnBilling25Changed();
                }
            }
        }
        private global::System.Boolean _PayOnBilling25;
        partial void OnPayOnBilling25Changing(global::System.Boolean value);
        partial void OnPayOnBilling25Changed();
    
        /// <summary>
        /// The GapOnly series is independent of the PayOnBilling series, and nothing in this class
        /// keeps a GapOnly flag consistent with the PayOnBilling flag of the same number. Any such
        /// rule would have to live in the Changing or Changed hooks. Each flag is also a key
        /// member, with the same restriction on changes after attach.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.Boolean GapOnly1
        {
            get
            {
                return _GapOnly1;
            }
            set
            {
                if (_GapOnly1 != value)
                {
                    OnGapOnly1Changing(value);
                    ReportPropertyChanging("GapOnly1");
                    _GapOnly1 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("GapOnly1");
                    OnGapOnly1Changed();
                }
            }
        }
        private global::System.Boolean _GapOnly1;
        partial void OnGapOnly1Changing(global::System.Boolean value);
        partial void OnGapOnly1Changed();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.Boolean GapOnly2
        {
            get
            {
                return _GapOnly2;
            }
            set
            {
                if (_GapOnly2 != value)
                {
                    OnGapOnly2Changing(value);
                    ReportPropertyChanging("GapOnly2");
                    _GapOnly2 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("GapOnly2");
                    OnGapOnly2Changed();
                }
            }
        }
        private global::System.Boolean _GapOnly2;
        partial void OnGapOnly2Changing(global::System.Boolean value);
        partial void OnGapOnly2Changed();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.Boolean GapOnly3
        {
            get
            {
                return _GapOnly3;
            }
            set
            {
                if (_GapOnly3 != value)
                {
                    OnGapOnly3Changing(value);
                    ReportPropertyChanging("GapOnly3");
                    _GapOnly3 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("GapOnly3");
                    OnGapOnly3Changed();
                }
            }
        }
        private global::System.Boolean _GapOnly3;
        partial void OnGapOnly3Changing(global::System.Boolean value);
        partial void OnGapOnly3Changed();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.Boolean GapOnly4
        {
            get
            {
                return _GapOnly4;
            }
            set
            {
                if (_GapOnly4 != value)
                {
                    OnGapOnly4Changing(value);
                    ReportPropertyChanging("GapOnly4");
                    _GapOnly4 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("GapOnly4");
                    OnGapOnly4Changed();
                }
            }
        }
        private global::System.Boolean _GapOnly4;
        partial void OnGapOnly4Changing(global::System.Boolean value);
        partial void OnGapOnly4Changed();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.Boolean GapOnly5
        {
            get
            {
                return _GapOnly5;
            }
            set
            {
                if (_GapOnly5 != value)
                {
                    OnGapOnly5Changing(value);
                    ReportPropertyChanging("GapOnly5");
                    _GapOnly5 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("GapOnly5");
                    OnGapOnly5Changed();
                }
            }
        }
        private global::System.Boolean _GapOnly5;
        partial void OnGapOnly5Changing(global::System.Boolean value);
        partial void OnGapOnly5Changed();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.Boolean GapOnly6
        {
            get
            {
                return _GapOnly6;
            }
            set
            {
                if (_GapOnly6 != value)
                {
                    OnGapOnly6Changing(value);
                    ReportPropertyChanging("GapOnly6");
                    _GapOnly6 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("GapOnly6");
                    OnGapOnly6Changed();
                }
            }
        }
        private global::System.Boolean _GapOnly6;
        partial void OnGapOnly6Changing(global::System.Boolean value);
        partial void OnGapOnly6Changed();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.Boolean GapOnly7
        {
            get
            {
                return _GapOnly7;
            }
            set
            {
                if (_GapOnly7 != value)
                {
                    OnGapOnly7Changing(value);
                    ReportPropertyChanging("GapOnly7");
                    _GapOnly7 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("GapOnly7");
                    OnGapOnly7Changed();
                }
            }
        }
        private global::System.Boolean _GapOnly7;
        partial void OnGapOnly7Changing(global::System.Boolean value);
        partial void OnGapOnly7Changed();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.Boolean GapOnly8
        {
            get
            {
                return _GapOnly8;
            }
            set
            {
                if (_GapOnly8 != value)
                {
                    OnGapOnly8Changing(value);
                    ReportPropertyChanging("GapOnly8");
                    _GapOnly8 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("GapOnly8");
                    OnGapOnly8Changed();
                }
            }
        }
        private global::System.Boolean _GapOnly8;
        partial void OnGapOnly8Changing(global::System.Boolean value);
        partial void OnGapOnly8Changed();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.Boolean GapOnly9
        {
            get
            {
                return _GapOnly9;
            }
            set
            {
                if (_GapOnly9 != value)
                {
                    OnGapOnly9Changing(value);
                    ReportPropertyChanging("GapOnly9");
                    _GapOnly9 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("GapOnly9");
                    OnGapOnly9Changed();
                }
            }
        }
        private global::System.Boolean _GapOnly9;
        partial void OnGapOnly9Changing(global::System.Boolean value);
        partial void OnGapOnly9Changed();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.Boolean GapOnly10
        {
            get
            {
                return _GapOnly10;
            }
            set
            {
                if (_GapOnly10 != value)
                {
                    OnGapOnly10Changing(value);
                    ReportPropertyChanging("GapOnly10");
                    _GapOnly10 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("GapOnly10");
                    OnGapOnly10Changed();
                }
            }
        }
        private global::System.Boolean _GapOnly10;
        partial void OnGapOnly10Changing(global::System.Boolean value);
        partial void OnGapOnly10Changed();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.Boolean GapOnly11
        {
            get
            {
                return _GapOnly11;
            }
            set
            {
                if (_GapOnly11 != value)
                {
                    OnGapOnly11Changing(value);
                    ReportPropertyChanging("GapOnly11");
                    _GapOnly11 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("GapOnly11");
                    OnGapOnly11Changed();
                }
            }
        }
        private global::System.Boolean _GapOnly11;
        partial void OnGapOnly11Changing(global::System.Boolean value);
        partial void OnGapOnly11Changed();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.Boolean GapOnly12
        {
            get
            {
                return _GapOnly12;
            }
            set
            {
                if (_GapOnly12 != value)
                {
                    OnGapOnly12Changing(value);
                    ReportPropertyChanging("GapOnly12");
                    _GapOnly12 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("GapOnly12");
                    OnGapOnly12Changed();
                }
            }
        }
        private global::System.Boolean _GapOnly12;
        partial void OnGapOnly12Changing(global::System.Boolean value);
        partial void OnGapOnly12Changed();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.Boolean GapOnly13
        {
            get
            {
                return _GapOnly13;
            }
            set
            {
                if (_GapOnly13 != value)
                {
                    OnGapOnly13Changing(value);
                    ReportPropertyChanging("GapOnly13");
                    _GapOnly13 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("GapOnly13");
                    OnGapOnly13Changed();
                }
            }
        }
        private global::System.Boolean _GapOnly13;
        partial void OnGapOnly13Changing(global::System.Boolean value);
        partial void OnGapOnly13Changed();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.Boolean GapOnly14
        {
            get
            {
                return _GapOnly14;
            }
            set
            {
                if (_GapOnly14 != value)
                {
                    OnGapOnly14Changing(value);
                    ReportPropertyChanging("GapOnly14");
                    _GapOnly14 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("GapOnly14");
                    OnGapOnly14Changed();
                }
            }
        }
        private global::System.Boolean _GapOnly14;
        partial void OnGapOnly14Changing(global::System.Boolean value);
        partial void OnGapOnly14Changed();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.Boolean GapOnly15
        {
            get
            {
                return _GapOnly15;
            }
            set
            {
                if (_GapOnly15 != value)
                {
                    OnGapOnly15Changing(value);
                    ReportPropertyChanging("GapOnly15");
                    _GapOnly15 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("GapOnly15");
                    OnGapOnly15Changed();
                }
            }
        }
        private global::System.Boolean _GapOnly15;
        partial void OnGapOnly15Changing(global::System.Boolean value);
        partial void OnGapOnly15Changed();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.Boolean GapOnly16
        {
            get
            {
                return _GapOnly16;
            }
            set
            {
                if (_GapOnly16 != value)
                {
                    OnGapOnly16Changing(value);
                    ReportPropertyChanging("GapOnly16");
                    _GapOnly16 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("GapOnly16");
                    OnGapOnly16Changed();
                }
            }
        }
        private global::System.Boolean _GapOnly16;
        partial void OnGapOnly16Changing(global::System.Boolean value);
        partial void OnGapOnly16Changed();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.Boolean GapOnly17
        {
            get
            {
                return _GapOnly17;
            }
            set
            {
                if (_GapOnly17 != value)
                {
                    OnGapOnly17Changing(value);
                    ReportPropertyChanging("GapOnly17");
                    _GapOnly17 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("GapOnly17");
                    OnGapOnly17Changed();
                }
            }
        }
        private global::System.Boolean _GapOnly17;
        partial void OnGapOnly17Changing(global::System.Boolean value);
        partial void OnGapOnly17Changed();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.Boolean GapOnly18
        {
            get
            {
                return _GapOnly18;
            }
            set
            {
                if (_GapOnly18 != value)
                {
                    OnGapOnly18Changing(value);
                    ReportPropertyChanging("GapOnly18");
                    _GapOnly18 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("GapOnly18");
                    OnGapOnly18Changed();
                }
            }
        }
        private global::System.Boolean _GapOnly18;
        partial void OnGapOnly18Changing(global::System.Boolean value);
        partial void OnGapOnly18Changed();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.Boolean GapOnly19
        {
            get
            {
                return _GapOnly19;
            }
            set
            {
                if (_GapOnly19 != value)
                {
                    OnGapOnly19Changing(value);
                    ReportPropertyChanging("GapOnly19");
                    _GapOnly19 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("GapOnly19");
                    OnGapOnly19Changed();
                }
            }
        }
        private global::System.Boolean _GapOnly19;
        partial void OnGapOnly19Changing(global::System.Boolean value);
        partial void OnGapOnly19Changed();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.Boolean GapOnly20
        {
            get
            {
                return _GapOnly20;
            }
            set
            {
                if (_GapOnly20 != value)
                {
                    OnGapOnly20Changing(value);
                    ReportPropertyChanging("GapOnly20");
                    _GapOnly20 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("GapOnly20");
                    OnGapOnly20Changed();
                }
            }
        }
        private global::System.Boolean _GapOnly20;
        partial void OnGapOnly20Changing(global::System.Boolean value);
        partial void OnGapOnly20Changed();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.Boolean GapOnly21
        {
            get
            {
                return _GapOnly21;
            }
            set
            {
                if (_GapOnly21 != value)
                {
                    OnGapOnly21Changing(value);
                    ReportPropertyChanging("GapOnly21");
                    _GapOnly21 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("GapOnly21");
                    OnGapOnly21Changed();
                }
            }
        }
        private global::System.Boolean _GapOnly21;
        partial void OnGapOnly21Changing(global::System.Boolean value);
        partial void OnGapOnly21Changed();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.Boolean GapOnly22
        {
            get
            {
                return _GapOnly22;
            }
            set
            {
                if (_GapOnly22 != value)
                {
                    OnGapOnly22Changing(value);
                    ReportPropertyChanging("GapOnly22");
                    _GapOnly22 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("GapOnly22");
                    OnGapOnly22Changed();
                }
            }
        }
        private global::System.Boolean _GapOnly22;
        partial void OnGapOnly22Changing(global::System.Boolean value);
        partial void OnGapOnly22Changed();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.Boolean GapOnly23
        {
            get
            {
                return _GapOnly23;
            }
            set
            {
                if (_GapOnly23 != value)
                {
                    OnGapOnly23Changing(value);
                    ReportPropertyChanging("GapOnly23");
                    _GapOnly23 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("GapOnly23");
                    OnGapOnly23Changed();
                }
            }
        }
        private global::System.Boolean _GapOnly23;
        partial void OnGapOnly23Changing(global::System.Boolean value);
        partial void OnGapOnly23Changed();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.Boolean GapOnly24
        {
            get
            {
                return _GapOnly24;
            }
            set
            {
                if (_GapOnly24 != value)
                {
                    OnGapOnly24Changing(value);
                    ReportPropertyChanging("GapOnly24");
                    _GapOnly24 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("GapOnly24");
                    OnGapOnly24Changed();
                }
            }
        }
        private global::System.Boolean _GapOnly24;
        partial void OnGapOnly24Changing(global::System.Boolean value);
        partial void OnGapOnly24Changed();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.Boolean GapOnly25
        {
            get
            {
                return _GapOnly25;
            }
            set
            {
                if (_GapOnly25 != value)
                {
                    OnGapOnly25Changing(value);
                    ReportPropertyChanging("GapOnly25");
                    _GapOnly25 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("GapOnly25");
                    OnGapOnly25Changed();
                }
            }
        }
        private global::System.Boolean _GapOnly25;
        partial void OnGapOnly25Changing(global::System.Boolean value);
        partial void OnGapOnly25Changed();
    
        /// <summary>
        /// UpdatedPOB is only stored and tracked here; no setter in this class sets or clears it
        /// when a PayOnBilling flag changes.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.Boolean UpdatedPOB
        {
            get
            {
                return _UpdatedPOB;
            }
            set
            {
                if (_UpdatedPOB != value)
                {
                    OnUpdatedPOBChanging(value);
                    ReportPropertyChanging("UpdatedPOB");
                    _UpdatedPOB = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("UpdatedPOB");
                    OnUpdatedPOBChanged();
                }
            }
        }
        private global::System.Boolean _UpdatedPOB;
        partial void OnUpdatedPOBChanging(global::System.Boolean value);
        partial void OnUpdatedPOBChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.Boolean PrintClinicInfo
        {
            get
            {
                return _PrintClinicInfo;
            }
            set
            {
                if (_PrintClinicInfo != value)
                {
                    OnPrintClinicInfoChanging(value);
                    ReportPropertyChanging("PrintClinicInfo");
                    _PrintClinicInfo = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("PrintClinicInfo");
                    OnPrintClinicInfoChanged();
                }
            }
        }
        private global::System.Boolean _PrintClinicInfo;
        partial void OnPrintClinicInfoChanging(global::System.Boolean value);
        partial void OnPrintClinicInfoChanged();
    
        /// <summary>
        /// Any Int32 is accepted, including negative values and zero. SetValidValue performs no
        /// range check for this type, so a range rule could only be enforced in
        /// OnHolidayColourChanging.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.Int32 HolidayColour
        {
            get
            {
                return _HolidayColour;
            }
            set
            {
                if (_HolidayColour != value)
                {
                    OnHolidayColourChanging(value);
                    ReportPropertyChanging("HolidayColour");
                    _HolidayColour = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("HolidayColour");
                    OnHolidayColourChanged();
                }
            }
        }
        /// <summary>
        /// The default is 0 until the row is materialized or the setter runs.
        /// </summary>
        private global::System.Int32 _HolidayColour;
        partial void OnHolidayColourChanging(global::System.Int32 value);
        partial void OnHolidayColourChanged();
    
        /// <summary>
        /// This property is stored separately from HolidayColour, and nothing here ties the two
        /// values together.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.Int32 HolidayTextColour
        {
            get
            {
                return _HolidayTextColour;
            }
            set
            {
                if (_HolidayTextColour != value)
                {
                    OnHolidayTextColourChanging(value);
                    ReportPropertyChanging("HolidayTextColour");
                    _HolidayTextColour = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("HolidayTextColour");
                    OnHolidayTextColourChanged();
                }
            }
        }
        private global::System.Int32 _HolidayTextColour;
        partial void OnHolidayTextColourChanging(global::System.Int32 value);
        partial void OnHolidayTextColourChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.Boolean HolidayCanMakeApp
        {
            get
            {
                return _HolidayCanMakeApp;
            }
            set
            {
                if (_HolidayCanMakeApp != value)
                {
                    OnHolidayCanMakeAppChanging(value);
                    ReportPropertyChanging("HolidayCanMakeApp");
                    _HolidayCanMakeApp = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("HolidayCanMakeApp");
                    OnHolidayCanMakeAppChanged();
                }
            }
        }
        private global::System.Boolean _HolidayCanMakeApp;
        partial void OnHolidayCanMakeAppChanging(global::System.Boolean value);
        partial void OnHolidayCanMakeAppChanged();
    
        /// <summary>
        /// Any Int32 is stored as given. Zero and negative values pass through this setter, so code
        /// that divides by or counts with ClinicalPeriod has to handle them itself.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.Int32 ClinicalPeriod
        {
            get
            {
                return _ClinicalPeriod;
            }
            set
            {
                if (_ClinicalPeriod != value)
                {
                    OnClinicalPeriodChanging(value);
                    ReportPropertyChanging("ClinicalPeriod");
                    _ClinicalPeriod = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ClinicalPeriod");
                    OnClinicalPeriodChanged();
                }
            }
        }
        private global::System.Int32 _ClinicalPeriod;
        partial void OnClinicalPeriodChanging(global::System.Int32 value);
        partial void OnClinicalPeriodChanged();
    
        /// <summary>
        /// This boolean key member follows the same pattern, and changing it on an attached,
        /// non-added entity is rejected in the same way.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.Boolean OrderPGroups
        {
            get
            {
                return _OrderPGroups;
            }
            set
            {
                if (_OrderPGroups != value)
                {
                    OnOrderPGroupsChanging(value);
                    ReportPropertyChanging("OrderPGroups");
                    _OrderPGroups = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("OrderPGroups");
                    OnOrderPGroupsChanged();
                }
            }
        }
        private global::System.Boolean _OrderPGroups;
        partial void OnOrderPGroupsChanging(global::System.Boolean value);
        partial void OnOrderPGroupsChanged();
    }
}
