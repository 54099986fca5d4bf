/*
 * Wraps a native Timing record; this class's name shadows the native type, hence the global::
 * qualifier, and its dates convert through AsDateTime and AsCalDate.
 */
using System;
using System.Diagnostics;

namespace PELSALIA.FullCAM {
    public class Timing { [DebuggerBrowsable(DebuggerBrowsableState.Never)] private unsafe global::Timing* _timing;

        internal unsafe Timing(global::Timing* timing) {
            _timing = timing;
        }

        /// <summary>
        /// A boxed DateTime, or null while the date is blank.
        /// </summary>
        public unsafe ValueType StartDate {
            get { return _timing->startDate.AsDateTime(); }
            // The unboxing cast needs a boxed DateTime; null or any other type makes it throw.
            set { _timing->startDate = ((DateTime)value).AsCalDate(); }
        }

        public unsafe ValueType EndDate {
            get { return _timing->endDate.AsDateTime(); }
            set { _timing->endDate = ((DateTime)value).AsCalDate(); }
        }

    }

}
