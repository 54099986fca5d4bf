/*
 * A rotation fertilization event that carries only the chosen level. That level has the same enum
 * type that labels FertilizationLevelGroup entries in RegimeFertilization. IsClearing stays false.
 */
using System;

namespace BRIVARA.Domain {
    [Serializable]
    public class RotationFertilization : RotationEvent {
        #region fields
        private FertilizationLevelEnum _fertilizationLevel;
        #endregion Fields
        #region properties
        public FertilizationLevelEnum FertilizationLevel {
            get { return _fertilizationLevel; }
            set {
                if (_fertilizationLevel == value) {
                    return;
                }
                _fertilizationLevel = value;
                RaisePropertyChanged("FertilizationLevel");
            }
        }
        #endregion properties
    }
}
