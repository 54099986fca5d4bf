/*
 * A fire regime event that holds the FirF parameters used by RotationForestFire.
 */
using System;

namespace BRIVARA.Domain {
    [Serializable]
    public class RegimeForestFire : RegimeEvent {
        public FirF FullCAMFirF { get; set; }
    }
}
