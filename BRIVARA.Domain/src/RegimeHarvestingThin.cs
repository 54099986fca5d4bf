using System;

namespace BRIVARA.Domain {
    /// <summary>
    /// Template for a harvesting thin.
    /// </summary>
    [Serializable]
    public class RegimeHarvestingThin : RegimeEvent {
        /// <summary>
        /// The thin model from FullCAM.
        /// </summary>
        public Thin FullCAMThin { get; set; }
    }
}
