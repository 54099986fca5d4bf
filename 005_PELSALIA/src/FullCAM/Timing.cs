using System.Diagnostics;

namespace PELSALIA.FullCAM {
    /// <summary>
    /// Holds a native timing pointer with no members exposed.
    /// </summary>
    public class Timing { [DebuggerBrowsable(DebuggerBrowsableState.Never)] private unsafe global::Timing* _timing;

        internal unsafe Timing(global::Timing* timing) {
            _timing = (global::Timing*)timing;
        }


    }

}
