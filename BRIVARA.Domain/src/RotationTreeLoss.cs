/*
 * A tree-loss rotation event that records the fraction of trees killed. Clearing is decided by the
 * linked regime event's thin, which receives that fraction.
 */
using System;
using System.ComponentModel.DataAnnotations;
using BRIVARA.Domain.Properties;

namespace BRIVARA.Domain {
    [Serializable]
    public class RotationTreeLoss : RotationEvent {
        #region fields
        private double _percentTreesKilled;
        #endregion Fields
        #region properties
        /// <summary>
        /// Validation expects a fraction from 0 to 1, for example 0.5. The setter stores values
        /// outside that range.
        /// </summary>
        [Range(0d, 1d, ErrorMessageResourceName = "InvalidPercentage", ErrorMessageResourceType = typeof(Resources))]
        public double PercentTreesKilled {
            get { return _percentTreesKilled; }
            set {
                if (_percentTreesKilled == value) {
                    return;
                }
                _percentTreesKilled = value;
                RaisePropertyChanged("PercentTreesKilled");
                // IsClearing is computed from this value, so it is raised as well.
                RaisePropertyChanged("IsClearing");
            }
        }
        public override bool IsClearing {
            get {
                // An unlinked event is never clearing. A linked event that is not a RegimeTreeLoss
                // throws InvalidCastException at the cast.
                if (RegimeEventReference == null || !RegimeEventReference.HasValue) {
                    return false;
                }
                var thin = ((RegimeTreeLoss)RegimeEventReference.Value).FullCAMThin;
                return thin.IsClearing(_percentTreesKilled);
            }
        }
        #endregion properties
    }
}
