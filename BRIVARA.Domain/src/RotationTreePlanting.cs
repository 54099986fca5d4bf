/*
 * A tree-planting rotation event that carries only the chosen stocking level, the same enum type
 * that labels StockingLevelGroup entries in RegimeTreePlanting.
 */
using System;

namespace BRIVARA.Domain {
    [Serializable]
    public class RotationTreePlanting : RotationEvent {
        #region fields
        private StockingLevelEnum _stockingLevel;
        #endregion Fields
        #region properties
        public StockingLevelEnum StockingLevel {
            get { return _stockingLevel; }
            set {
                if (_stockingLevel == value) {
                    return;
                }
                _stockingLevel = value;
                RaisePropertyChanged("StockingLevel");
            }
        }
        #endregion properties
    }
}
