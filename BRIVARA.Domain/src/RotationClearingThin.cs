/*
 * A clearing-thin rotation event. With no linked regime event it counts as clearing; otherwise the
 * linked thin judges its own fracAfctThin.
 */
using System;

namespace BRIVARA.Domain {
    [Serializable]
    public class RotationClearingThin : RotationEvent {
        public override bool IsClearing {
            get {
                if (RegimeEventReference == null || !RegimeEventReference.HasValue) {
                    return true;
                }
                var thin = ((RegimeClearingThin)RegimeEventReference.Value).FullCAMThin;
                return thin.IsClearing(thin.fracAfctThin);
            }
        }
    }
}
