using System;

namespace BRIVARA.Domain {
    /// <summary>
    /// Template for pest and disease, modelled with the thin model.
    /// </summary>
    [Serializable]
    public class RegimePestAndDisease : RegimeEvent {
        /// <summary>
        /// The thin model from FullCAM. Modelling pest and disease employs the thin model.
        /// </summary>
        public Thin FullCAMThin { get; set; }
    }
}
