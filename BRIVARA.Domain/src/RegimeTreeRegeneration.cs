using System;

namespace BRIVARA.Domain {
    /// <summary>
    /// Template for natural regeneration, carrying tree count and stem inputs.
    /// </summary>
    [Serializable]
    public class RegimeTreeRegeneration : RegimeEvent {
        /// <summary>
        /// Determines the number of naturally regenerating trees.
        /// </summary>
        public PlnF FullCAMPlnF { get; set; }
        /// <summary>
        /// Determines the stem line and frames.
        /// </summary>
        public FFrc FullCAMFFrc { get; set; }
    }
}
