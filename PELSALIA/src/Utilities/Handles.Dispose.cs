using System.Runtime.ExceptionServices;

namespace PELSALIA.Utilities
{
    internal partial class EventHandle
    {
        /// <summary>
        /// Deletes the native event unless it was wrapped or handed over with Release.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual unsafe void Dispose(bool disposing)
        {
            if (!_wrapped && _ptr != null)
                EventDelete(_ptr);
            _ptr = null;
        }
    }

    internal partial class SpecPointerHandle
    {
        /// <summary>
        /// Deletes the native species unless it was wrapped or handed over with Release.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual unsafe void Dispose(bool disposing)
        {
            if (!_wrapped && _ptr != null)
                SpecDelete(_ptr);
            _ptr = null;
        }
    }
}
