using System;

namespace BRIVARA.Domain {
    /// <summary>
    /// Template for limb pruning, modelled with the thin model.
    /// </summary>
    [Serializable]
    public class RegimeLimbPruning : RegimeEvent {
        /// <summary>
        /// The thin model from FullCAM. Limb Pruning employs the thin model.
        /// </summary>
        public Thin FullCAMThin { get; set; }
    }
}
