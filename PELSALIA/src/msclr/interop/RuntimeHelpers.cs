/*
 * Helpers for passing managed strings and buffers to native code. HGlobalUniString and BstrString
 * copy a string into unmanaged memory with Marshal, write the new pointer through the caller's
 * char**, and free it on Dispose or finalization. NativeHandle deletes its native sbyte array the
 * same way. marshal_context keeps a list of objects and, when disposed, disposes each entry that
 * implements IDisposable.
 */
using System;
using System.Collections.Generic;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using PELSALIA.Utilities;
using PELSALIA.Utilities.Internal;

namespace msclr.interop
{
    internal class context_node_base
    {
        public context_node_base() { }
        /// <summary>
        /// Static flag set to true and shared by every subclass.
        /// </summary>
        public static bool _Needs_Context = true;
    }

    internal class marshal_context : IDisposable
    {
        public class ContextScope
        {
            public ContextScope() { }
        }

        /// <summary>
        /// Entries stay in the list after _clean_up runs, and entries that are not IDisposable are
        /// skipped.
        /// </summary>
        internal readonly LinkedList<object> _clean_up_list = new LinkedList<object>();

        public marshal_context() { }

        private void _clean_up()
        {
            foreach (object each_resource in _clean_up_list)
            {
                IDisposable disposable_resource = each_resource as IDisposable;

                if (disposable_resource != null)
                    disposable_resource.Dispose();
            }
        }

        /// <summary>
        /// No finalizer calls this with false, and false does nothing, so list entries are disposed
        /// only through an explicit Dispose.
        /// </summary>
        protected virtual void Dispose(bool b)
        {
            if (b)
                this._clean_up();
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
    }

    internal class HGlobalUniString : context_node_base, IDisposable
    {
        private IntPtr _ip;

        public unsafe HGlobalUniString(char** _to_object, string _from_object)
        {
            // A null string gives IntPtr.Zero, so *_to_object becomes null and _cleanup frees
            // nothing. The local shadows the field, and only the this._ip assignment lets _cleanup
            // find the memory.
            IntPtr _ip = Marshal.StringToHGlobalUni(_from_object);
            this._ip = _ip;
            *_to_object = (char*)_ip.ToPointer();
        }

        /// <summary>
        /// Frees the unmanaged copy if one was made. The field is reset afterwards, so a second
        /// call frees nothing.
        /// </summary>
        private void _cleanup()
        {
            if (_ip != IntPtr.Zero)
            {
                Marshal.FreeHGlobal(_ip);
                _ip = IntPtr.Zero;
            }
        }

        /// <summary>
        /// The flag is ignored, so the finalizer frees the memory too; the caller's char* is valid
        /// only until then.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool b)
        {
            this._cleanup();
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        ~HGlobalUniString()
        {
            this.Dispose(false);
        }
    }

    internal class BstrString : context_node_base, IDisposable
    {
        private IntPtr _ip;

        public unsafe BstrString(char** _to_object, string from)
        {
            // As in HGlobalUniString, the local shadows the field. The pointer written to the
            // caller stays valid until Dispose or finalization calls FreeBSTR.
            IntPtr _ip = Marshal.StringToBSTR(from);
            this._ip = _ip;
            *_to_object = (char*)_ip.ToPointer();
        }

        private void _cleanup()
        {
            if (_ip != IntPtr.Zero)
            {
                Marshal.FreeBSTR(_ip);
                _ip = IntPtr.Zero;
            }
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool b)
        {
            this._cleanup();
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        ~BstrString()
        {
            this.Dispose(false);
        }
    }

    internal class NativeHandle : context_node_base, IDisposable
    {
        private unsafe sbyte* _ptr;

        /// <summary>
        /// Releases the buffer through MemOps.deleteArray, the native array delete, so _ptr must
        /// have been allocated as a native array. The pointer is cleared, so a second call deletes
        /// nothing.
        /// </summary>
        private unsafe void _cleanup()
        {
            MemOps.deleteArray(_ptr);
            _ptr = null;
        }

        /// <summary>
        /// Runs _cleanup for both flag values, so the finalizer also deletes the array.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool b)
        {
            this._cleanup();
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        ~NativeHandle()
        {
            this.Dispose(false);
        }
    }
}
