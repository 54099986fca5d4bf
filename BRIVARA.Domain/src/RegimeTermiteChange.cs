using System;
using System.Collections.Generic;

namespace BRIVARA.Domain {
    /// <summary>
    /// Pairs one termite state with its termite model inputs.
    /// </summary>
    [Serializable]
    public class TermiteChangeStateGroup {
        /// <summary>
        /// The level of termite activity.
        /// </summary>
        public TermiteChangeStateEnum TermiteChangeState { get; set; }

        /// <summary>
        /// Models the influence of termites on sapwood and coarse wood debris.
        /// </summary>
        public Term FullCAMTerm { get; set; }
    }

    /// <summary>
    /// Template for termite change; the rotation event's state selects one of its groups.
    /// </summary>
    [Serializable]
    public class RegimeTermiteChange : RegimeEvent {
        private List<TermiteChangeStateGroup> _termiteChangeStateGroups;
        public List<TermiteChangeStateGroup> TermiteChangeStateGroups {
            get { return _termiteChangeStateGroups; }
            set { _termiteChangeStateGroups = value; }
        }
    }
}
