/*
 * A pest-and-disease rotation event that records the fraction of trees affected. Clearing is
 * decided by the linked regime event's thin, which receives that fraction.
 */
using System;
using System.ComponentModel.DataAnnotations;
using BRIVARA.Domain.Properties;

namespace BRIVARA.Domain {
    [Serializable]
    public class RotationPestAndDisease : RotationEvent {
        #region fields
        private double _percentageTreesAffected;
        #endregion Fields
        #region properties
        /// <summary>
        /// Validation expects a fraction from 0 to 1: 0.6 passes and 60 fails. The setter itself
        /// stores any value.
        /// </summary>
        [Range(0d, 1d, ErrorMessageResourceName = "InvalidPercentage", ErrorMessageResourceType = typeof(Resources))]
        public double PercentageTreesAffected {
            get { return _percentageTreesAffected; }
            set {
                if (_percentageTreesAffected == value) {
                    return;
                }
                _percentageTreesAffected = value;
                RaisePropertyChanged("PercentageTreesAffected");
                // IsClearing depends on this value, so its notification is raised as well.
                RaisePropertyChanged("IsClearing");
            }
        }
        public override bool IsClearing {
            get {
                // An unlinked event is never clearing. A linked event that is not a
                // RegimePestAndDisease throws InvalidCastException at the cast.
                if (RegimeEventReference == null || !RegimeEventReference.HasValue) {
                    return false;
                }
                var thin = ((RegimePestAndDisease)RegimeEventReference.Value).FullCAMThin;
                return thin.IsClearing(PercentageTreesAffected);
            }
        }
        #endregion properties
    }
}
