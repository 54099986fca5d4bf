using System;
using System.Collections.Generic;

namespace BRIVARA.Domain {
    /// <summary>
    /// Pairs one fertilisation level with the increment inputs applied at that level.
    /// </summary>
    [Serializable]
    public class FertilizationLevelGroup {
        /// <summary>
        /// The level of fertilization.
        /// </summary>
        public FertilizationLevelEnum FertilizationLevel { get; set; }
        /// <summary>
        /// The rate of tree increment, and the merchantability component.
        /// </summary>
        public TmtF FullCAMTmtF { get; set; }
    }

    /// <summary>
    /// Template for fertilisation; the rotation event's level selects one of its groups.
    /// </summary>
    [Serializable]
    public class RegimeFertilization : RegimeEvent {
        private List<FertilizationLevelGroup> _fertilizationLevelGroups;

        // 1 to n of Fertility levels to Active regimes.
        // So the UI is free to select any number of fertilization levels to apply to a given regime in the rotation.

        public List<FertilizationLevelGroup> FertilizationLevelGroups {
            // Not notifying and may be null until assigned.
            get { return _fertilizationLevelGroups; }
            set { _fertilizationLevelGroups = value; }
        }
    }
}
