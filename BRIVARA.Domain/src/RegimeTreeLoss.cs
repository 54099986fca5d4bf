using System;

namespace BRIVARA.Domain {
    /// <summary>
    /// Template for tree loss, modelled with the thin model.
    /// </summary>
    [Serializable]
    public class RegimeTreeLoss : RegimeEvent {
        /// <summary>
        ///  The thin model from FullCAM. Modelling tree loss employs the thin model.
        /// </summary>
        public Thin FullCAMThin { get; set; }
    }
}
