/*
 * A harvesting-thin rotation event that records the fraction of biomass removed. Clearing is
 * decided by the linked regime event's thin, which receives that fraction.
 */
using System;
using System.ComponentModel.DataAnnotations;
using BRIVARA.Domain.Properties;

namespace BRIVARA.Domain {
    [Serializable]
    public class RotationHarvestingThin : RotationEvent {
        #region fields
        private double _percentBiomassRemoved;
        #endregion Fields
        #region properties
        /// <summary>
        /// Validation expects a fraction from 0 to 1: 0.4 passes and 40 fails. The setter itself
        /// stores any value.
        /// </summary>
        [Range(0d, 1d, ErrorMessageResourceName = "InvalidPercentage", ErrorMessageResourceType = typeof(Resources))]
        public double PercentBiomassRemoved {
            get { return _percentBiomassRemoved; }
            set {
                if (_percentBiomassRemoved == value) {
                    return;
                }
                _percentBiomassRemoved = value;
                RaisePropertyChanged("PercentBiomassRemoved");
                // IsClearing depends on this value, so its notification is raised as well.
                RaisePropertyChanged("IsClearing");
            }
        }
        public override bool IsClearing {
            get {
                // An unlinked event is never clearing. A linked event that is not a
                // RegimeHarvestingThin throws InvalidCastException at the cast.
                if (RegimeEventReference == null || !RegimeEventReference.HasValue) {
                    return false;
                }
                var thin = ((RegimeHarvestingThin)RegimeEventReference.Value).FullCAMThin;
                return thin.IsClearing(_percentBiomassRemoved);
            }
        }
        #endregion properties
    }
}
