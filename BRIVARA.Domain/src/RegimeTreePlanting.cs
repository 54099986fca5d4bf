using System;
using System.Collections.Generic;

namespace BRIVARA.Domain {
    /// <summary>
    /// Description of Stocking Level Group
    /// </summary>
    [Serializable]
    public class StockingLevelGroup {
        /// <summary>
        /// Determines the level of stocking.
        /// </summary>
        public StockingLevelEnum StockingLevel { get; set; }
        /// <summary>
        /// Determines the number of planted trees.
        /// </summary>
        public PlnF FullCAMPlnF { get; set; }
        /// <summary>
        /// Determines the merchantable component of the trees, and the rate of increment.
        /// </summary>
        public TmtF FullCAMTmtF { get; set; }
        /// <summary>
        /// Determines the stem line and frames.
        /// </summary>
        public FFrc FullCAMFFrc { get; set; }
    }

    /// <summary>
    /// Template for planting; each group maps one stocking level to the model inputs used for it.
    /// </summary>
    [Serializable]
    public class RegimeTreePlanting : RegimeEvent {
        private List<StockingLevelGroup> _stockingLevelGroups;
        /// <summary>
        /// Not notifying and may be null until assigned; callers look up the group matching a
        /// rotation's stocking level.
        /// </summary>
        public List<StockingLevelGroup> StockingLevelGroups {
            get { return _stockingLevelGroups; }
            set { _stockingLevelGroups = value; }
        }
    }
}
