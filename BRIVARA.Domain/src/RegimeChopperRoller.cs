using System;

namespace BRIVARA.Domain {
    /// <summary>
    /// Template for a chopper roller treatment.
    /// </summary>
    [Serializable]
    public class RegimeChopperRoller : RegimeEvent {
        /// <summary>
        /// The chop model from FullCAM
        /// </summary>
        public Chop FullCAMChop { get; set; }
    }
}
