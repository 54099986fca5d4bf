/*
 * Keeps a raw native species pointer with a flag saying whether another owner already holds it.
 */
using System;
using System.Runtime.ExceptionServices;

namespace PELSALIA.Utilities
{
	internal partial class SpecPointerHandle : IDisposable
	{
		private bool _wrapped;
		private unsafe Spec* _ptr;


		public unsafe SpecPointerHandle(Spec* ptr, bool wrapped)
		{
			_wrapped = wrapped;
			_ptr = ptr;
		}


		public unsafe Spec* Get()
		{
			return _ptr;
		}


		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}


		public unsafe Spec* Release()
		{
			// Flags the pointer as owned elsewhere before returning it.
			_wrapped = true;
			return _ptr;
		}

	}
}
