/*
 * A weed-control rotation event whose intensity auto-property raises no change notification.
 */
using System;

namespace BRIVARA.Domain {
    [Serializable]
    public class RotationWeedControl : RotationEvent {
        public WeedControlIntensityEnum WeedControlIntensity { get; set; }
    }
}
