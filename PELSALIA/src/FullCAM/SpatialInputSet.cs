/*
 * Presents a native spatial-input set as a read-only collection: Add, Remove and Clear throw
 * NotSupportedException. Enumeration first copies a wrapper for each item into a new array through
 * CopyTo, then steps through that array with a cursor. The wrappers handed out are fixed when
 * GetEnumerator is called, though each one still points into the native set.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace PELSALIA.FullCAM
{
	public partial class SpatialInputSet : ICollection<SpatialInput>
	{
		internal unsafe SINSet* _sinSet;

		public virtual unsafe int Count => *(int*)((nint)_sinSet + 4);

		public virtual bool IsReadOnly
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return true;
			}
		}

		public class SpatialInputEnumerator : IEnumerator, IEnumerator<SpatialInput>, IDisposable
		{
			private SpatialInput[] _arr;

			/// <summary>
			/// Starts at -1 before the first MoveNext and stays at _arr.Length once the end is
			/// passed.
			/// </summary>
			private int _cursor;

			SpatialInput IEnumerator<SpatialInput>.Current
			{
				get
				{
					// Reading before the first MoveNext or after the end throws.
					if (_cursor >= 0)
					{
						if (_cursor != _arr.Length)
						{
							return _arr[_cursor];
						}
					}
					throw new InvalidOperationException();
				}
			}

			public SpatialInputEnumerator(SpatialInput[] arr)
			{
				_arr = arr;
				_cursor = -1;
			}

			public virtual void Reset()
			{
				_cursor = -1;
			}

			[return: MarshalAs(UnmanagedType.U1)]
			public virtual bool MoveNext()
			{
				// The cursor stops at Length, so further MoveNext calls keep returning false and
				// never run past the end.
				if (_cursor < _arr.Length)
				{
					_cursor++;
				}
				return _cursor != _arr.Length;
			}

			public virtual object Current
			{
				get
				{
					return ((IEnumerator<SpatialInput>)this).Current;
				}
			}

			protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
			{
			}

			public void Dispose()
			{
				Dispose(true);
				GC.SuppressFinalize(this);
			}
		}

		internal unsafe SpatialInputSet(SINSet* sinSet)
		{
			_sinSet = sinSet;
		}

		public virtual void Clear()
		{
			throw new NotSupportedException();
		}

		public virtual void Add(SpatialInput spatialInput)
		{
			throw new NotSupportedException();
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public virtual bool Remove(SpatialInput spatialInput)
		{
			throw new NotSupportedException();
		}

		public virtual IEnumerator GetEnumerator()
		{
			return GetEnumeratorGeneric();
		}

		public virtual unsafe IEnumerator<SpatialInput> GetEnumeratorGeneric()
		{
			// The array length is read from the same native value as Count.
			SpatialInput[] array = new SpatialInput[*(int*)((nint)_sinSet + 4)];
			CopyTo(array, 0);
			return new SpatialInputEnumerator(array);
		}

		IEnumerator<SpatialInput> IEnumerable<SpatialInput>.GetEnumerator()
		{
			return GetEnumeratorGeneric();
		}
	}
}
