using System;
using System.Collections.Generic;

namespace BRIVARA.Domain {
    /// <summary>
    /// Pairs one weed control intensity with its increment inputs.
    /// </summary>
    [Serializable]
    public class WeedControlIntensityGroup {
        /// <summary>
        /// An enum of three different levels of weed control intensity
        /// </summary>
        public WeedControlIntensityEnum WeedControlIntensity { get; set; }
        /// <summary>
        /// This effect or 'action' is only the rate of tree increment.
        /// </summary>
        public TmtF FullCAMTmtF { get; set; }
    }

    /// <summary>
    /// Template for weed control; the rotation event's intensity selects one of its groups.
    /// </summary>
    [Serializable]
    public class RegimeWeedControl : RegimeEvent {
        public List<WeedControlIntensityGroup> WeedControlIntensityGroups { get; set; }
    }
}
