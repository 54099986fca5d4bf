/*
 * Holds one native event pointer plus a wrapped flag. Get returns the pointer unchanged. Release
 * returns the same pointer after setting the flag to true. Dispose calls Dispose(true), then
 * suppresses finalization.
 */
using System;
using System.Runtime.InteropServices;

namespace PELSALIA.Utilities
{
    internal partial class EventHandle : IDisposable
    {
        private bool _wrapped;
        private unsafe global::Event* _ptr;

        public unsafe EventHandle(global::Event* ptr, [MarshalAs(UnmanagedType.U1)] bool wrapped)
        {
            _wrapped = wrapped;
            _ptr = ptr;
        }

        public unsafe global::Event* Get()
        {
            return _ptr;
        }

        public unsafe global::Event* Release()
        {
            _wrapped = true;
            return _ptr;
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
