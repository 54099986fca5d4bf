using System;

namespace BRIVARA.Domain {
    /// <summary>
    /// Template for a clearing thin.
    /// </summary>
    [Serializable]
    public class RegimeClearingThin : RegimeEvent {
        /// <summary>
        /// The thin model from FullCAM.
        /// </summary>
        public Thin FullCAMThin { get; set; }
    }
}
