/*
 * Models a rotation as an ordered queue of RotationEvent items keyed by Offset, plus regime and
 * species references. The constructor makes the collection a RotationEventQueue, so inserts land
 * in order and a change to any event's Offset re-sorts it. Length and
 * FindOffsetForFirstEventLessThan both read those offsets. IDataErrorInfo queries go to a support
 * object built over this instance.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.NCAS.Foundation;
using System.Xml.Serialization;
using BRIVARA.Applications.Services;
using BRIVARA.Domain;

namespace BRIVARA.Domain {
    [Serializable]
    [XmlInclude(typeof (RotationForest))]
    public abstract class Rotation : Model, IDataErrorInfo {
        [NonSerialized] private readonly DataErrorInfoSupport _dataErrorInfoSupport;
        private readonly RotationEventQueue _rotationEventCollection;
        private int _offset;

        protected Rotation() {
            _dataErrorInfoSupport = new DataErrorInfoSupport(this);
            _rotationEventCollection = new RotationEventQueue();
        }

        public ObjectReference<Regime, int> RegimeReference { get; set; }
        public ObservableCollection<RotationEvent> RotationEventCollection {
            get { return _rotationEventCollection; }
        }
        public ObjectReference<Tree, string> UserSpeciesReference { get; set; }
        [XmlIgnore]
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
      /// <summary>
      /// Returns minus the distance from target back to the nearest other event with a strictly
      /// smaller offset, capped at target.Offset. Example: a target at 10 with events at 3 and 7
      /// gives gaps 7 then 3, so the result is -3. With no earlier event, or an empty collection,
      /// the result is -10.
      /// </summary>
      public int FindOffsetForFirstEventLessThan(RotationEvent target)
      {
        var offset = target.Offset;
        if ((RotationEventCollection == null) || (RotationEventCollection.Count == 0))
        {
          return -offset;
        }
        foreach (var rev in RotationEventCollection)
        {
          if (!ReferenceEquals(target, rev) && (rev.Offset < target.Offset) && (target.Offset - rev.Offset < offset))
          {
            offset = target.Offset - rev.Offset;
          }
        }
        return - offset;
      }
        [XmlIgnore]
        public int Length {
            get {
                if (RotationEventCollection == null || RotationEventCollection.Count == 0) {
                    return 0;
                }
                // Length is the largest Offset, not a count: events at 0, 4 and 12 give 12.
                return RotationEventCollection.Max(rev => rev.Offset);
            }
        }

        string IDataErrorInfo.Error {
            get { return _dataErrorInfoSupport.Error; }
        }

        string IDataErrorInfo.this[string memberName] {
            get { return _dataErrorInfoSupport[memberName]; }
        }
    }
}
