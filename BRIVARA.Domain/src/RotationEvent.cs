/*
 * Base type for scheduled rotation events. Each event carries a year, a day, an offset, an offset
 * flag, and a reference to the regime event whose parameters it applies. The XmlInclude list lets
 * XmlSerializer read and write each subclass through this base type, so a new subclass needs its
 * own entry to serialize that way. Subclasses override IsClearing by checking their own values
 * against the linked regime event. Ordering is delegated to BRIVARAEventTypeListSorter.
 */
using System;
using System.Xml.Serialization;
using BRIVARA.Applications.Services;

namespace BRIVARA.Domain {
    /// <summary>
    /// Base model for all modelling events.
    /// </summary>
    [Serializable]
    [XmlInclude(typeof(RotationForestFire))]
    [XmlInclude(typeof(RotationHarvestingThin))]
    [XmlInclude(typeof(RotationPestAndDisease))]
    [XmlInclude(typeof(RotationLimbPruning))]
    [XmlInclude(typeof(RotationChopperRoller))]
    [XmlInclude(typeof(RotationClearingThin))]
    [XmlInclude(typeof(RotationCoppiceHarvestingThin))]
    [XmlInclude(typeof(RotationFertilization))]
    [XmlInclude(typeof(RotationTreeLoss))]
    [XmlInclude(typeof(RotationTermiteChange))]
    [XmlInclude(typeof(RotationTreePlanting))]
    [XmlInclude(typeof(RotationTreeRegeneration))]
    [XmlInclude(typeof(RotationWeedControl))]
    public class RotationEvent : ValidationModel, IComparable {
        #region fields
        private int _day;
        private int _offset;
        private bool _offsetSubsequentOnDateChange;
        /// <summary>
        /// This may be null or may hold no value. ToString and the subclasses' IsClearing check
        /// both cases before reading Value.
        /// </summary>
        private ObjectReference<RegimeEvent, int> _regimeEventReference;
        private int _year;
        #endregion fields
        #region ctor
        public RotationEvent() {
            // false is already the field's default, so this raises no notification.
            OffsetSubsequentOnDateChange = false;
        }
        #endregion ctor
        #region properties
        /// <summary>
        /// The setter writes into the held reference object instead of replacing it. When no
        /// reference is set, the assignment is dropped without any notification.
        /// </summary>
        public RegimeEvent RegimeEventReferenceValue {
            get { return _regimeEventReference == null ? null : _regimeEventReference.Value; }
            set {
                if (_regimeEventReference == null) {
                    return;
                }
                _regimeEventReference.Value = value;
                RaisePropertyChanged("RegimeEventReferenceValue");
            }
        }
        public ObjectReference<RegimeEvent, int> RegimeEventReference {
            get { return _regimeEventReference; }
            set {
                // The comparison is by reference identity. RegimeEventReferenceValue is raised
                // too, because it is read through this reference.
                if (ReferenceEquals(_regimeEventReference, value)) {
                    return;
                }
                _regimeEventReference = value;
                RaisePropertyChanged("RegimeEventReference");
                RaisePropertyChanged("RegimeEventReferenceValue");
            }
        }
        public int Year {
            get { return _year; }
            set {
                if (_year == value) {
                    return;
                }
                _year = value;
                RaisePropertyChanged("Year");
            }
        }
        public int Day {
            get { return _day; }
            set {
                if (_day == value) {
                    return;
                }
                _day = value;
                RaisePropertyChanged("Day");
            }
        }
        public bool OffsetSubsequentOnDateChange {
            get { return _offsetSubsequentOnDateChange; }
            set {
                if (_offsetSubsequentOnDateChange == value) {
                    return;
                }
                _offsetSubsequentOnDateChange = value;
                RaisePropertyChanged("OffsetSubsequentOnDateChange");
            }
        }
        public int Offset {
            get { return _offset; }
            set {
                if (_offset == value) {
                    return;
                }
                _offset = value;
                RaisePropertyChanged("Offset");
            }
        }
        // Overrided by some rotation events
        public virtual bool IsClearing {
            // Subclasses that can clear override this with a check against their linked regime
            // event.
            get { return false; }
        }
        #endregion properties

        #region overriden base methods
        /// <summary>
        /// For example, year 5, day 120 and a regime event named "Thin A" give "5, 120 Thin A". A
        /// missing or empty reference falls back to the default type name.
        /// </summary>
        public override string ToString() {
            if (_regimeEventReference == null) {
                return base.ToString();
            }
            return !_regimeEventReference.HasValue
                       ? base.ToString()
                       : string.Format("{0}, {1} {2}", _year, _day, _regimeEventReference.Value.Name);
        }
        #endregion overriden base methods
        #region methods

        /// <summary>
        /// A null argument or any object that is not a RotationEvent throws ArgumentException.
        /// Otherwise the result comes from a new sorter created on each call.
        /// </summary>
        public int CompareTo(object obj) {
            var otherEvent = obj as RotationEvent;
            if (otherEvent == null) {
                throw new ArgumentException("obj is not a rotation event", "obj");
            }
            var sorter = new BRIVARAEventTypeListSorter();
            return sorter.Compare(this, otherEvent);
        }
        #endregion methods
    }
}
