/*
 * Wraps a native SIn record, exposing its int input type as an enum and its byte flag as a bool.
 */
using Debug = System.Diagnostics.Debug;

namespace PELSALIA.FullCAM {
    public class SpatialInput { internal unsafe SIn* _sin;

        internal unsafe SpatialInput(SIn* sin) {
            _sin = sin;
        }

        public unsafe InputTypeEnum InputType {
            get {
                return (InputTypeEnum)_sin->inType;
            }
            set {
                _sin->inType = (int)value;
            }
        }

        public unsafe bool Enabled {
            get {
                // Any nonzero byte reads as true; the setter only ever writes 1 or 0.
                return _sin->enabled != 0;
            }
            set {
                _sin->enabled = (byte)(value ? 1 : 0);
            }
        }
    }
}
