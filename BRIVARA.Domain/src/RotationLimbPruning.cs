/*
 * A limb-pruning rotation event that records the fraction of trees pruned. Clearing is decided by
 * the linked regime event's thin, which receives that fraction.
 */
using System;
using System.ComponentModel.DataAnnotations;
using BRIVARA.Domain.Properties;

namespace BRIVARA.Domain {
    [Serializable]
    public class RotationLimbPruning : RotationEvent {
        #region fields
        private double _percentTreesPruned;
        #endregion Fields
        #region properties
        /// <summary>
        /// Validation expects a fraction from 0 to 1, for example 0.3. The setter stores values
        /// outside that range.
        /// </summary>
        [Range(0d, 1d, ErrorMessageResourceName = "InvalidPercentage", ErrorMessageResourceType = typeof(Resources))]
        public double PercentTreesPruned {
            get { return _percentTreesPruned; }
            set {
                if (_percentTreesPruned == value) {
                    return;
                }
                _percentTreesPruned = value;
                RaisePropertyChanged("PercentTreesPruned");
                // IsClearing is computed from this value, so it is raised as well.
                RaisePropertyChanged("IsClearing");
            }
        }
        public override bool IsClearing {
            get {
                // An unlinked event is never clearing. A linked event that is not a
                // RegimeLimbPruning throws InvalidCastException at the cast.
                if (RegimeEventReference == null || !RegimeEventReference.HasValue) {
                    return false;
                }
                var thin = ((RegimeLimbPruning)RegimeEventReference.Value).FullCAMThin;
                return thin.IsClearing(_percentTreesPruned);
            }
        }
        #endregion properties
    }
}
