using System;

namespace BRIVARA.Domain {
    /// <summary>
    /// Template for a coppice harvest, adding increment inputs to the thin model.
    /// </summary>
    [Serializable]
    public class RegimeCoppiceHarvestingThin : RegimeEvent {
        /// <summary>
        /// The thin model from FullCAM
        /// </summary>
        public Thin FullCAMThin { get; set; }
        /// <summary>
        /// Determines the merchantable component of the trees, and the increment rate.
        /// </summary>
        public TmtF FullCAMTmtF { get; set; }
    }
}
