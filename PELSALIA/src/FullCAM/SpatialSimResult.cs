/*
 * Wraps a native spatial simulation result and passes accumulation and report generation to
 * NativeModule. The wrapper deletes the native result on Dispose only when _deleteSSR is set. The
 * internal constructor clears that flag, so a result created through it is not deleted by this
 * wrapper. SimulationErrors points into the result's own block rather than into a separate
 * allocation.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace PELSALIA.FullCAM
{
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
		/// Each read creates a new wrapper around memory inside the result, so it is usable only
		/// while the result exists.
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
			return NativeModule.AccumulateSimResult(_ssr, ssr._ssr, false);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool GenerateSimulationReports()
		{
			// The native call returns nothing, so this returns true whenever it does not throw.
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
		protected virtual unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				if (_ssr != null && _deleteSSR)
				{
					NativeModule.DestroySimResult(_ssr);
					NativeModule.Delete(_ssr);
				}
			}
			else
			{
				ReleaseResult();
			}
		}

		private unsafe void ReleaseResult()
		{
			if (_ssr != null && _deleteSSR)
			{
				NativeModule.DestroySimResult(_ssr);
				NativeModule.Delete(_ssr);
			}
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
