using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace PELSALIA.FullCAM
{
	public partial class SpatialInputSet : ICollection<SpatialInput>
	{
		internal unsafe SINSet* _sinSet;

		/// <summary>
		/// The element count is read from the native set at offset 4 on every access, not cached.
		/// </summary>
		public virtual unsafe int Count => *(int*)((nint)_sinSet + 4);

		public virtual bool IsReadOnly
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				// The set is read-only, so Add, Remove and Clear always throw
				// NotSupportedException.
				return true;
			}
		}

		public class SpatialInputEnumerator : IEnumerator, IEnumerator<SpatialInput>, IDisposable
		{
			private SpatialInput[] _arr;

			private int _cursor;

			SpatialInput IEnumerator<SpatialInput>.Current
			{
				get
				{
					int cursor = _cursor;
					// The cursor is -1 before the first MoveNext and equals the length after the
					// last, and both states throw here.
					if (cursor >= 0)
					{
						SpatialInput[] arr = _arr;
						if (cursor != arr.Length)
						{
							return arr[cursor];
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
				int cursor = _cursor;
				SpatialInput[] arr = _arr;
				// MoveNext stops advancing once the cursor equals the array length, so repeated
				// calls past the end keep returning false and never push the cursor out of range.
				if (cursor < arr.Length)
				{
					_cursor = cursor + 1;
				}
				return _cursor != arr.Length;
			}

			public virtual object Current
			{
				get
				{
					return ((IEnumerator<SpatialInput>)this).Current;
				}
			}

			protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool b)
			{
			}

			public void Dispose()
			{
				Dispose(b: true);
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
			// The enumerator works on a snapshot copied at this call, so it does not see later
			// changes to the native set.
			SpatialInput[] array = new SpatialInput[*(int*)((nint)_sinSet + 4)];
			CopyTo(array, 0);
			return new SpatialInputEnumerator(array);
		}

		IEnumerator<SpatialInput> IEnumerable<SpatialInput>.GetEnumerator()
		{
			return GetEnumeratorGeneric();
		}
	}

	public class SpatialSimErrorSetSet
	{
		internal unsafe SpaErrSetSet* _sess;

		internal unsafe SpatialSimErrorSetSet(SpaErrSetSet* sess)
		{
			_sess = sess;
		}
	}

	public class SpatialSimResult : IDisposable
	{
		internal unsafe SpaSimResult* _ssr;

		internal bool _deleteSSR;

		/// <summary>
		/// Every read wraps the error block at offset 568 inside the native result in a new object
		/// that does not own that memory.
		/// </summary>
		public unsafe SpatialSimErrorSetSet SimulationErrors => new SpatialSimErrorSetSet((SpaErrSetSet*)((nint)_ssr + 568));

		internal unsafe SpatialSimResult(SpaSimResult* ssr)
		{
			_ssr = ssr;
			_deleteSSR = false;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool AccumulateData(SpatialSimResult ssr)
		{
			// The argument's data is merged into this result.
			return NativeModule.AccumulateSimResult(_ssr, ssr._ssr, false);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool GenerateSimulationReports()
		{
			// The native call gives no status, so success is always reported.
			NativeModule.GenerateSimulationReports(_ssr);
			return true;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool GenerateKyotoDeforestationReports()
		{
			return NativeModule.GenerateKyotoDeforestationReports(_ssr);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool GenerateNCASNGGIReports()
		{
			return NativeModule.GenerateNcasNggiReports(_ssr);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool GenerateForestConversionReports()
		{
			return NativeModule.GenerateForestConversionReports(_ssr);
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool b)
		{
			if (b)
			{
				SpaSimResult* ssr = _ssr;
				// Only results this wrapper owns are destroyed; results built from an existing
				// native pointer leave _deleteSSR false and are never freed here.
				if (ssr != null && _deleteSSR)
				{
					SpaSimResult* ptr = ssr;
					// The native contents are torn down before the memory itself is released.
					NativeModule.DestroySimResult(ptr);
					NativeModule.Delete(ptr);
				}
			}
			else
			{
				// The finalizer path goes through ReleaseResult, with the same ownership check as
				// an explicit Dispose.
				ReleaseResult();
			}
		}

		private unsafe void ReleaseResult()
		{
			SpaSimResult* ssr = _ssr;
			if (ssr != null && _deleteSSR)
			{
				SpaSimResult* ptr = ssr;
				NativeModule.DestroySimResult(ptr);
				NativeModule.Delete(ptr);
			}
		}

		public void Dispose()
		{
			Dispose(b: true);
			GC.SuppressFinalize(this);
		}
	}
}
namespace PELSALIA.FullCAM
{
	public class VersionInfo
	{
		public static VersionInfo Version => new VersionInfo();

		public unsafe string versEdnStr => new string(Module1.versEdn);

		protected VersionInfo()
		{
		}
	}
}
namespace PELSALIA.FullCAM
{
	public enum AgeIndexTypeEnum
	{
		MaxAge = 2,
		AvgAge = 1
	}

	public enum AirTempTypeEnum
	{
		Direct = 1,
		Blank = 0
	}

	/// <summary>
	/// The return value is marshalled as a one-byte bool for the native caller.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	public delegate bool CallBackDelegate(double complete, string message, ValueType data);

	public enum DateOriginEnum
	{
		Sprout = 2,
		StartSim = 1,
		Calendar = 0
	}

	public enum EventTypeEnum
	{
		Term = 14,
		PlnF = 6,
		Chop = 13,
		TmtF = 12,
		FFrc = 9,
		FireEvent = 1,
		Thin = 0,
		CHOP = Chop,
		TERM = Term,
		FIRF = FireEvent,
		THIN = Thin
	}

	public enum ExtrapolationMethodEnum
	{
		AverageYear = 2,
		CycleYears = 1,
		NearestYear = 0
	}

	public enum FrFracTypeEnum
	{
		FracTYF = 3,
		FracConst = 1
	}

	public enum GrowthModeEnum
	{
		Yield = 1,
		Blank = 0
	}

	public enum InitStemTypeEnum
	{
		Volume = 1,
		Mass = 0
	}
}
