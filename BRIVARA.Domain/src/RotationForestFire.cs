/*
 * A fire rotation event that records the fraction of area burnt. Clearing is decided by the linked
 * regime event's FirF, which receives that fraction.
 */
using System;
using System.ComponentModel.DataAnnotations;
using BRIVARA.Domain.Properties;

namespace BRIVARA.Domain {
    [Serializable]
    public class RotationForestFire : RotationEvent {
        #region fields
        private double _percentAreaBurnt;
        #endregion Fields
        #region properties
        /// <summary>
        /// Validation expects a fraction from 0 to 1, for example 0.25. The setter stores values
        /// outside that range.
        /// </summary>
        [Range(0d, 1d, ErrorMessageResourceName = "InvalidPercentage", ErrorMessageResourceType = typeof(Resources))]
        public double PercentAreaBurnt {
            get { return _percentAreaBurnt; }
            set {
                if (_percentAreaBurnt == value) {
                    return;
                }
                _percentAreaBurnt = value;
                RaisePropertyChanged("PercentAreaBurnt");
                // IsClearing is computed from this value, so it is raised as well.
                RaisePropertyChanged("IsClearing");
            }
        }
        public override bool IsClearing {
            get {
                // An unlinked event is never clearing. A linked event of another type throws
                // InvalidCastException at the cast.
                if (RegimeEventReference == null || !RegimeEventReference.HasValue) {
                    return false;
                }
                var fire = ((RegimeForestFire)RegimeEventReference.Value).FullCAMFirF;
                return fire.IsClearing(_percentAreaBurnt);
            }
        }
        #endregion properties
    }
}
