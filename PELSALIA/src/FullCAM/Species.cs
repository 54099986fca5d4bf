/*
 * Wraps a native species record behind a managed object whose properties read and write the
 * record's fields directly through a stored pointer handle. WrapSpecies builds the matching
 * subclass from a raw pointer, and Dispose passes cleanup to the handle.
 */
using System;
using System.Diagnostics;
using System.Runtime.ExceptionServices;
using PELSALIA.Utilities;
using PELSALIA.Utilities.Internal;

namespace PELSALIA.FullCAM
{
	public abstract class Species: IDisposable
	{
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		internal readonly SpecPointerHandle _spec;

		/// <summary>
		/// wrapped is true when the native species already has an owner, such as a species set.
		/// </summary>
		internal unsafe Species(Spec* spec, bool wrapped)
		{
			_spec = new SpecPointerHandle(spec, wrapped);
		}


		internal static unsafe Species WrapSpecies(Spec* specBase)
		{
			// A null native pointer yields null instead of a wrapper.
			if (specBase == null) return null;

			switch (specBase->speciesType)
			{
				case SpecT.Forest:
					// Reinterprets the same address as the forest layout; nothing is copied.
					return new SpeciesForest((SpecF*) specBase);
				default:
					// Any species type other than Forest is rejected.
					throw new Exception("Invalid SpecT enumeration value");
			}
		}


		public unsafe SpeciesTypeEnum SpeciesType
		{
			// The cast is unchecked, so a stored value outside the enum's members comes back
			// as-is.
			get { return (SpeciesTypeEnum)_spec.Get()->speciesType; }
			set { _spec.Get()->speciesType = (SpecT)value; }
		}


		public unsafe string Name
		{
			get { return NativeText.Get(_spec.Get()->name); }
			set { NativeText.Set(ref _spec.Get()->name, value); }
		}


		public unsafe GrowthModeEnum GrowthMode
		{
			get { return (GrowthModeEnum)_spec.Get()->growthMode; }
			set { _spec.Get()->growthMode = (int)value; }
		}


		public unsafe AgeIndexTypeEnum AgeIndex
		{
			get { return (AgeIndexTypeEnum)_spec.Get()->ageIndex; }
			set { _spec.Get()->ageIndex = (int)value; }
		}


		public void Placeholder()
		{
		}


		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose(bool disposing)
		{
			try
			{
			}
			finally
			{
				// The handle is disposed only on the explicit Dispose path, not when disposing is false.
				if (disposing)
				{
					_spec.Dispose();
				}
			}
		}


		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
