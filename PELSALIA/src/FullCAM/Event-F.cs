/*
 * Exposes four native structs, Chop, Term, FirF and Thin, as managed classes derived from Event,
 * and each class keeps a typed pointer to its struct. Each class has two constructors. The
 * internal one takes a record at an address the caller supplies. The public one passes an
 * EventTypeEnum kind to the base, then casts the pointer from _event.Get() under a guard that
 * disposes the wrapper if that step fails. All properties read or write their native field on
 * every call and keep no managed copy, so the pointer must stay valid for as long as the wrapper
 * is used.
 */
using System.Diagnostics;
using PELSALIA.Utilities;

namespace PELSALIA.FullCAM
{
#pragma warning disable 1591
	/// <summary>
	/// Every property below dereferences _chop, so a property may be used only after a constructor
	/// has set that pointer and only while the native record behind it still exists.
	/// </summary>
	public class Chop : Event
	{
		/// <summary>
		/// Hiding the raw pointer from the debugger's variable views means a Chop shows its
		/// properties when inspected, not an address.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private unsafe global::Chop* _chop;


		/// <summary>
		/// Takes a Chop record at an address the caller supplies and creates nothing itself. The
		/// same address goes to the base as an Event pointer and is kept here as a Chop pointer, so
		/// both views refer to one record.
		/// </summary>
		internal unsafe Chop(global::Chop* chop) : base((global::Event*)chop, true)
		{
			// Storing the typed pointer is the only step after the base call and it cannot throw,
			// so this constructor needs no guard like the public one.
			_chop = chop;
		}


		/// <summary>
		/// Event for chopper rolling. The base constructor creates the native event record, and
		/// this wrapper then views that record as a native Chop struct.
		/// </summary>
		public unsafe Chop() : base(EventTypeEnum.Chop, false) 
		{
			// The flag records whether the pointer was obtained. If _event.Get() or the cast
			// throws, the finally block disposes the half-built wrapper so the native record
			// allocated by the base constructor is released rather than leaked.
			var constructed = false;
			try
			{
				// The cast only reinterprets the pointer from _event.Get() and copies no data, so
				// fields set later through the properties land in the record behind _event.
				_chop = (global::Chop*)_event.Get();
				constructed = true;
			}
			finally
			{
				// When construction succeeded this test is false and the finally block does
				// nothing. When it failed, Dispose(true) runs and the original exception still
				// propagates, because a finally block does not catch it.
				if (!constructed) Dispose(true);
			}
		}


		/// <summary>
		/// The fraction properties map null to the native blank value and back through AsBlank and
		/// AsNullable, so an unset fraction reads as null rather than as a number.
		/// </summary>
		public unsafe double? fracDDdwdFChop
		{
			// Each read goes to native memory, so a value that native code writes between two
			// reads shows up at once.
			get { return _chop->fracDDdwdFChop.AsNullable(); }
			// The write lands in the native struct immediately, and there is no pending managed
			// state to flush later.
			set { _chop->fracDDdwdFChop = value.AsBlank(); }
		}


		public unsafe double? fracRDdwdFChop
		{
			get { return _chop->fracRDdwdFChop.AsNullable(); }
			set { _chop->fracRDdwdFChop = value.AsBlank(); }
		}


		public unsafe double? fracDBarkFChop
		{
			get { return _chop->fracDBarkFChop.AsNullable(); }
			set { _chop->fracDBarkFChop = value.AsBlank(); }
		}


		public unsafe double? fracRBarkFChop
		{
			get { return _chop->fracRBarkFChop.AsNullable(); }
			set { _chop->fracRBarkFChop = value.AsBlank(); }
		}
	}

	/// <summary>
	/// Event for termite attack. It is constructed in the same guarded way as Chop, over a native
	/// Term struct.
	/// </summary>
	public class Term : Event
	{
		/// <summary>
		/// Like _chop in Chop, this pointer is kept hidden from debugger views and must stay valid
		/// for every property access.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private unsafe global::Term* _term;


		/// <summary>
		/// Takes an existing Term record at the given address. As with Chop, the same address
		/// serves as both the Event view and the Term view.
		/// </summary>
		internal unsafe Term(global::Term* term) : base((global::Event*)term, true)
		{
			_term = term;
		}


		/// <summary>
		/// The only argument differences from the pointer constructor are the Term kind from
		/// EventTypeEnum and false in place of true.
		/// </summary>
		public unsafe Term()
			: base(EventTypeEnum.Term, false)
		{
			// The same pattern as Chop applies: if the pointer is not obtained, Dispose(true)
			// releases the native record before the exception leaves the constructor.
			var constructed = false;
			try
			{
				// The cast must name the Term layout. Casting to any other struct type would make
				// every property read and write the wrong offsets.
				_term = (global::Term*)_event.Get();
				constructed = true;
			}
			finally
			{
				// Dispose(true) runs here only when the cast did not complete, so a successful
				// construction leaves the wrapper intact.
				if (!constructed) Dispose(true);
			}
		}


		/// <summary>
		/// Each Term property is independent. Nothing in this class checks that the four fractions
		/// fall within a range or add up to any total.
		/// </summary>
		public unsafe double? fracDDdwdFTerm
		{
			get { return _term->fracDDdwdFTerm.AsNullable(); }
			set { _term->fracDDdwdFTerm = value.AsBlank(); }
		}


		public unsafe double? fracRDdwdFTerm
		{
			get { return _term->fracRDdwdFTerm.AsNullable(); }
			set { _term->fracRDdwdFTerm = value.AsBlank(); }
		}


		public unsafe double? fracDCodrFTerm
		{
			get { return _term->fracDCodrFTerm.AsNullable(); }
			set { _term->fracDCodrFTerm = value.AsBlank(); }
		}


		public unsafe double? fracRCodrFTerm
		{
			get { return _term->fracRCodrFTerm.AsNullable(); }
			set { _term->fracRCodrFTerm = value.AsBlank(); }
		}
	}

	/// <summary>
	/// Fire event over a native FirF struct. Every double? member uses the blank mapping, so
	/// assigning null clears the native field instead of writing zero.
	/// </summary>
	public class FireEvent : Event
	{
		/// <summary>
		/// This pointer addresses the FirF layout, which carries far more fields than Chop or Term.
		/// The thirty-seven properties below all go through it.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private unsafe global::FirF* _firF;


		/// <summary>
		/// Takes an existing FirF record at firF. The base receives the same address as an Event
		/// pointer.
		/// </summary>
		internal unsafe FireEvent(global::FirF* firF) : base((global::Event*)firF, true)
		{
			_firF = firF;
		}


		/// <summary>
		/// The public constructor writes no field, so every property of a new FireEvent starts with
		/// whatever value the base's record creation left in native memory.
		/// </summary>
		public unsafe FireEvent()
			: base(EventTypeEnum.FireEvent, false)
		{
			// The flag is set only after the pointer is stored. Any throw before that point
			// disposes the wrapper in the finally block.
			var constructed = false;
			try
			{
				// The cast to FirF has to match the kind passed to the base,
				// EventTypeEnum.FireEvent, for the field offsets used by the properties to line
				// up.
				_firF = (global::FirF*)_event.Get();
				constructed = true;
			}
			finally
			{
				if (!constructed) Dispose(true);
			}
		}


		/// <summary>
		/// The setter applies no range check of its own before it hands the value to AsBlank.
		/// </summary>
		public unsafe double? fracAfctFirF
		{
			get { return _firF->fracAfctFirF.AsNullable(); }
			set { _firF->fracAfctFirF = value.AsBlank(); }
		}


		public unsafe double? fracStemToAtmsFirF
		{
			get { return _firF->fracStemToAtmsFirF.AsNullable(); }
			set { _firF->fracStemToAtmsFirF = value.AsBlank(); }
		}


		public unsafe double? fracBranToAtmsFirF
		{
			get { return _firF->fracBranToAtmsFirF.AsNullable(); }
			set { _firF->fracBranToAtmsFirF = value.AsBlank(); }
		}


		public unsafe double? fracBarkToAtmsFirF
		{
			get { return _firF->fracBarkToAtmsFirF.AsNullable(); }
			set { _firF->fracBarkToAtmsFirF = value.AsBlank(); }
		}


		public unsafe double? fracLeafToAtmsFirF
		{
			get { return _firF->fracLeafToAtmsFirF.AsNullable(); }
			set { _firF->fracLeafToAtmsFirF = value.AsBlank(); }
		}


		public unsafe double? fracStemToDdwdFirF
		{
			get { return _firF->fracStemToDdwdFirF.AsNullable(); }
			set { _firF->fracStemToDdwdFirF = value.AsBlank(); }
		}


		public unsafe double? fracBranToDdwdFirF
		{
			get { return _firF->fracBranToDdwdFirF.AsNullable(); }
			set { _firF->fracBranToDdwdFirF = value.AsBlank(); }
		}


		public unsafe double? fracBarkToBlitFirF
		{
			get { return _firF->fracBarkToBlitFirF.AsNullable(); }
			set { _firF->fracBarkToBlitFirF = value.AsBlank(); }
		}


		public unsafe double? fracLeafToLlitFirF
		{
			get { return _firF->fracLeafToLlitFirF.AsNullable(); }
			set { _firF->fracLeafToLlitFirF = value.AsBlank(); }
		}


		public unsafe double? fracCortToCodrFirF
		{
			get { return _firF->fracCortToCodrFirF.AsNullable(); }
			set { _firF->fracCortToCodrFirF = value.AsBlank(); }
		}


		public unsafe double? fracFirtToFidrFirF
		{
			get { return _firF->fracFirtToFidrFirF.AsNullable(); }
			set { _firF->fracFirtToFidrFirF = value.AsBlank(); }
		}


		/// <summary>
		/// From here on the properties come in pairs whose names differ only in a leading D or R.
		/// Each member of a pair is a separate native field, so setting one leaves the other
		/// unchanged.
		/// </summary>
		public unsafe double? fracDDdwdToAtmsFirF
		{
			get { return _firF->fracDDdwdToAtmsFirF.AsNullable(); }
			set { _firF->fracDDdwdToAtmsFirF = value.AsBlank(); }
		}


		public unsafe double? fracRDdwdToAtmsFirF
		{
			get { return _firF->fracRDdwdToAtmsFirF.AsNullable(); }
			set { _firF->fracRDdwdToAtmsFirF = value.AsBlank(); }
		}


		public unsafe double? fracDChwdToAtmsFirF
		{
			get { return _firF->fracDChwdToAtmsFirF.AsNullable(); }
			set { _firF->fracDChwdToAtmsFirF = value.AsBlank(); }
		}


		public unsafe double? fracRChwdToAtmsFirF
		{
			get { return _firF->fracRChwdToAtmsFirF.AsNullable(); }
			set { _firF->fracRChwdToAtmsFirF = value.AsBlank(); }
		}


		public unsafe double? fracDBlitToAtmsFirF
		{
			get { return _firF->fracDBlitToAtmsFirF.AsNullable(); }
			set { _firF->fracDBlitToAtmsFirF = value.AsBlank(); }
		}


		public unsafe double? fracRBlitToAtmsFirF
		{
			get { return _firF->fracRBlitToAtmsFirF.AsNullable(); }
			set { _firF->fracRBlitToAtmsFirF = value.AsBlank(); }
		}


		public unsafe double? fracDLlitToAtmsFirF
		{
			get { return _firF->fracDLlitToAtmsFirF.AsNullable(); }
			set { _firF->fracDLlitToAtmsFirF = value.AsBlank(); }
		}


		public unsafe double? fracRLlitToAtmsFirF
		{
			get { return _firF->fracRLlitToAtmsFirF.AsNullable(); }
			set { _firF->fracRLlitToAtmsFirF = value.AsBlank(); }
		}


		public unsafe double? fracDCodrToAtmsFirF
		{
			get { return _firF->fracDCodrToAtmsFirF.AsNullable(); }
			set { _firF->fracDCodrToAtmsFirF = value.AsBlank(); }
		}


		public unsafe double? fracRCodrToAtmsFirF
		{
			get { return _firF->fracRCodrToAtmsFirF.AsNullable(); }
			set { _firF->fracRCodrToAtmsFirF = value.AsBlank(); }
		}


		public unsafe double? fracDFidrToAtmsFirF
		{
			get { return _firF->fracDFidrToAtmsFirF.AsNullable(); }
			set { _firF->fracDFidrToAtmsFirF = value.AsBlank(); }
		}


		public unsafe double? fracRFidrToAtmsFirF
		{
			get { return _firF->fracRFidrToAtmsFirF.AsNullable(); }
			set { _firF->fracRFidrToAtmsFirF = value.AsBlank(); }
		}


		/// <summary>
		/// This group mirrors the ToAtms group above, field for field, with the same twelve D and R
		/// names. These are still distinct native fields, so values set in one group do not carry
		/// over to the other.
		/// </summary>
		public unsafe double? fracDDdwdToInrtFirF
		{
			get { return _firF->fracDDdwdToInrtFirF.AsNullable(); }
			set { _firF->fracDDdwdToInrtFirF = value.AsBlank(); }
		}


		public unsafe double? fracRDdwdToInrtFirF
		{
			get { return _firF->fracRDdwdToInrtFirF.AsNullable(); }
			set { _firF->fracRDdwdToInrtFirF = value.AsBlank(); }
		}


		public unsafe double? fracDChwdToInrtFirF
		{
			get { return _firF->fracDChwdToInrtFirF.AsNullable(); }
			set { _firF->fracDChwdToInrtFirF = value.AsBlank(); }
		}


		public unsafe double? fracRChwdToInrtFirF
		{
			get { return _firF->fracRChwdToInrtFirF.AsNullable(); }
			set { _firF->fracRChwdToInrtFirF = value.AsBlank(); }
		}


		public unsafe double? fracDBlitToInrtFirF
		{
			get { return _firF->fracDBlitToInrtFirF.AsNullable(); }
			set { _firF->fracDBlitToInrtFirF = value.AsBlank(); }
		}


		public unsafe double? fracRBlitToInrtFirF
		{
			get { return _firF->fracRBlitToInrtFirF.AsNullable(); }
			set { _firF->fracRBlitToInrtFirF = value.AsBlank(); }
		}


		public unsafe double? fracDLlitToInrtFirF
		{
			get { return _firF->fracDLlitToInrtFirF.AsNullable(); }
			set { _firF->fracDLlitToInrtFirF = value.AsBlank(); }
		}


		public unsafe double? fracRLlitToInrtFirF
		{
			get { return _firF->fracRLlitToInrtFirF.AsNullable(); }
			set { _firF->fracRLlitToInrtFirF = value.AsBlank(); }
		}


		public unsafe double? fracDCodrToInrtFirF
		{
			get { return _firF->fracDCodrToInrtFirF.AsNullable(); }
			set { _firF->fracDCodrToInrtFirF = value.AsBlank(); }
		}


		public unsafe double? fracRCodrToInrtFirF
		{
			get { return _firF->fracRCodrToInrtFirF.AsNullable(); }
			set { _firF->fracRCodrToInrtFirF = value.AsBlank(); }
		}


		public unsafe double? fracDFidrToInrtFirF
		{
			get { return _firF->fracDFidrToInrtFirF.AsNullable(); }
			set { _firF->fracDFidrToInrtFirF = value.AsBlank(); }
		}


		public unsafe double? fracRFidrToInrtFirF
		{
			get { return _firF->fracRFidrToInrtFirF.AsNullable(); }
			set { _firF->fracRFidrToInrtFirF = value.AsBlank(); }
		}


		/// <summary>
		/// This follows the same null-to-blank mapping as the other fire fractions.
		/// </summary>
		public unsafe double? fracLeafRegrowFirF
		{
			// This property sits apart from the transfer fractions but is stored the same way,
			// through the FirF pointer.
			get { return _firF->fracLeafRegrowFirF.AsNullable(); }
			set { _firF->fracLeafRegrowFirF = value.AsBlank(); }
		}


		/// <summary>
		/// Boolean flags have no blank state. They are read and written directly, so they always
		/// hold true or false.
		/// </summary>
		public unsafe bool useBioAgeAdjFirF
		{
			// A new record's flag starts at whatever the native allocation left there, because no
			// constructor here sets it.
			get { return _firF->useBioAgeAdjFirF; }
			set { _firF->useBioAgeAdjFirF = value; }
		}
	}

	/// <summary>
	/// Wraps a native Thin record. Its properties are transfer fractions, two plain booleans and a
	/// block of numeric settings, and every one passes straight through to the struct.
	/// </summary>
	public class Thin : Event
	{
		/// <summary>
		/// This pointer is kept hidden from debugger views. Every Thin property dereferences it on
		/// each access.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private unsafe global::Thin* _thin;


		/// <summary>
		/// Takes an existing Thin record at the given address, with the base seeing the same
		/// address as an Event.
		/// </summary>
		internal unsafe Thin(global::Thin* thin) : base((global::Event*)thin, true)
		{
			_thin = thin;
		}


		/// <summary>
		/// Thinning event over a native Thin struct. It uses the same guarded construction as the
		/// other events.
		/// </summary>
		public unsafe Thin()
			: base(EventTypeEnum.Thin, false)
		{
			// If the cast from _event.Get() does not complete, Dispose(true) releases the native
			// record allocated by the base constructor.
			var constructed = false;
			try
			{
				// The pointer from _event.Get() is reinterpreted as the Thin layout, matching
				// EventTypeEnum.Thin passed to the base.
				_thin = (global::Thin*)_event.Get();
				constructed = true;
			}
			finally
			{
				// Disposal runs only on the failure path. After a successful cast the flag is true
				// and this test is false.
				if (!constructed) Dispose(true);
			}
		}


		/// <summary>
		/// As with the other fractions, the setter checks nothing before AsBlank and the getter
		/// re-reads native memory on every call.
		/// </summary>
		public unsafe double? fracAfctThin
		{
			get { return _thin->fracAfctThin.AsNullable(); }
			set { _thin->fracAfctThin = value.AsBlank(); }
		}


		/// <summary>
		/// The Stem, Bran and Bark destinations are separate fields with no link between them in
		/// this class, so setting fracStemToFuelThin leaves every other Stem fraction as it was.
		/// </summary>
		public unsafe double? fracStemToDdwdThin
		{
			get { return _thin->fracStemToDdwdThin.AsNullable(); }
			set { _thin->fracStemToDdwdThin = value.AsBlank(); }
		}


		public unsafe double? fracStemToFuelThin
		{
			get { return _thin->fracStemToFuelThin.AsNullable(); }
			set { _thin->fracStemToFuelThin = value.AsBlank(); }
		}


		public unsafe double? fracStemToPaprThin
		{
			get { return _thin->fracStemToPaprThin.AsNullable(); }
			set { _thin->fracStemToPaprThin = value.AsBlank(); }
		}


		public unsafe double? fracStemToPackThin
		{
			get { return _thin->fracStemToPackThin.AsNullable(); }
			set { _thin->fracStemToPackThin = value.AsBlank(); }
		}


		public unsafe double? fracStemToFurnThin
		{
			get { return _thin->fracStemToFurnThin.AsNullable(); }
			set { _thin->fracStemToFurnThin = value.AsBlank(); }
		}


		public unsafe double? fracStemToFibrThin
		{
			get { return _thin->fracStemToFibrThin.AsNullable(); }
			set { _thin->fracStemToFibrThin = value.AsBlank(); }
		}


		public unsafe double? fracStemToConsThin
		{
			get { return _thin->fracStemToConsThin.AsNullable(); }
			set { _thin->fracStemToConsThin = value.AsBlank(); }
		}


		public unsafe double? fracStemToResiThin
		{
			get { return _thin->fracStemToResiThin.AsNullable(); }
			set { _thin->fracStemToResiThin = value.AsBlank(); }
		}


		public unsafe double? fracBranToDdwdThin
		{
			get { return _thin->fracBranToDdwdThin.AsNullable(); }
			set { _thin->fracBranToDdwdThin = value.AsBlank(); }
		}


		public unsafe double? fracBranToFuelThin
		{
			get { return _thin->fracBranToFuelThin.AsNullable(); }
			set { _thin->fracBranToFuelThin = value.AsBlank(); }
		}


		public unsafe double? fracBranToPaprThin
		{
			get { return _thin->fracBranToPaprThin.AsNullable(); }
			set { _thin->fracBranToPaprThin = value.AsBlank(); }
		}


		public unsafe double? fracBranToPackThin
		{
			get { return _thin->fracBranToPackThin.AsNullable(); }
			set { _thin->fracBranToPackThin = value.AsBlank(); }
		}


		public unsafe double? fracBranToFurnThin
		{
			get { return _thin->fracBranToFurnThin.AsNullable(); }
			set { _thin->fracBranToFurnThin = value.AsBlank(); }
		}


		public unsafe double? fracBranToFibrThin
		{
			get { return _thin->fracBranToFibrThin.AsNullable(); }
			set { _thin->fracBranToFibrThin = value.AsBlank(); }
		}


		public unsafe double? fracBranToConsThin
		{
			get { return _thin->fracBranToConsThin.AsNullable(); }
			set { _thin->fracBranToConsThin = value.AsBlank(); }
		}


		public unsafe double? fracBranToResiThin
		{
			get { return _thin->fracBranToResiThin.AsNullable(); }
			set { _thin->fracBranToResiThin = value.AsBlank(); }
		}


		/// <summary>
		/// The Bark group has fewer destinations than Stem and Bran, only Blit, Fuel, Papr and
		/// Resi. Any other Bark destination has no property here.
		/// </summary>
		public unsafe double? fracBarkToBlitThin
		{
			get { return _thin->fracBarkToBlitThin.AsNullable(); }
			set { _thin->fracBarkToBlitThin = value.AsBlank(); }
		}


		public unsafe double? fracBarkToFuelThin
		{
			get { return _thin->fracBarkToFuelThin.AsNullable(); }
			set { _thin->fracBarkToFuelThin = value.AsBlank(); }
		}


		public unsafe double? fracBarkToPaprThin
		{
			get { return _thin->fracBarkToPaprThin.AsNullable(); }
			set { _thin->fracBarkToPaprThin = value.AsBlank(); }
		}


		public unsafe double? fracBarkToResiThin
		{
			get { return _thin->fracBarkToResiThin.AsNullable(); }
			set { _thin->fracBarkToResiThin = value.AsBlank(); }
		}


		public unsafe double? fracLeafToLlitThin
		{
			get { return _thin->fracLeafToLlitThin.AsNullable(); }
			set { _thin->fracLeafToLlitThin = value.AsBlank(); }
		}


		public unsafe double? fracLeafToFuelThin
		{
			get { return _thin->fracLeafToFuelThin.AsNullable(); }
			set { _thin->fracLeafToFuelThin = value.AsBlank(); }
		}


		public unsafe double? fracCortToCodrThin
		{
			get { return _thin->fracCortToCodrThin.AsNullable(); }
			set { _thin->fracCortToCodrThin = value.AsBlank(); }
		}


		public unsafe double? fracCortToFuelThin
		{
			get { return _thin->fracCortToFuelThin.AsNullable(); }
			set { _thin->fracCortToFuelThin = value.AsBlank(); }
		}


		public unsafe double? fracFirtToFidrThin
		{
			get { return _thin->fracFirtToFidrThin.AsNullable(); }
			set { _thin->fracFirtToFidrThin = value.AsBlank(); }
		}


		/// <summary>
		/// These four fuel fractions take any double or null, like the rest, and nothing here
		/// cross-checks them against the other groups.
		/// </summary>
		public unsafe double? fracDdwdToFuelThin
		{
			get { return _thin->fracDdwdToFuelThin.AsNullable(); }
			set { _thin->fracDdwdToFuelThin = value.AsBlank(); }
		}


		public unsafe double? fracChwdToFuelThin
		{
			get { return _thin->fracChwdToFuelThin.AsNullable(); }
			set { _thin->fracChwdToFuelThin = value.AsBlank(); }
		}


		public unsafe double? fracBlitToFuelThin
		{
			get { return _thin->fracBlitToFuelThin.AsNullable(); }
			set { _thin->fracBlitToFuelThin = value.AsBlank(); }
		}


		public unsafe double? fracLlitToFuelThin
		{
			get { return _thin->fracLlitToFuelThin.AsNullable(); }
			set { _thin->fracLlitToFuelThin = value.AsBlank(); }
		}


		/// <summary>
		/// This is a plain boolean with no blank mapping, unlike the neighbouring fraction
		/// properties.
		/// </summary>
		public unsafe bool replaceStemsThin
		{
			// This flag is written straight into the struct, so assigning false always overwrites
			// whatever the native field held.
			get { return _thin->replaceStemsThin; }
			set { _thin->replaceStemsThin = value; }
		}


		public unsafe bool useBioAgeAdjThin
		{
			// This works like useBioAgeAdjFirF but is a separate field in the Thin struct, so the
			// two events keep independent settings.
			get { return _thin->useBioAgeAdjThin; }
			set { _thin->useBioAgeAdjThin = value; }
		}


		/// <summary>
		/// The remaining numeric settings, including the multipliers and boostYrsThin, also use the
		/// blank mapping, so null means unset.
		/// </summary>
		public unsafe double? remvAvgAgeMultThin
		{
			get { return _thin->remvAvgAgeMultThin.AsNullable(); }
			set { _thin->remvAvgAgeMultThin = value.AsBlank(); }
		}


		public unsafe double? remvMaxAgeMultThin
		{
			get { return _thin->remvMaxAgeMultThin.AsNullable(); }
			set { _thin->remvMaxAgeMultThin = value.AsBlank(); }
		}


		/// <summary>
		/// The offset is stored as given. This class does not combine it with the two age
		/// multipliers above, and each of the three is read back independently.
		/// </summary>
		public unsafe double? remvOffsetThin
		{
			get { return _thin->remvOffsetThin.AsNullable(); }
			set { _thin->remvOffsetThin = value.AsBlank(); }
		}


		/// <summary>
		/// The mult properties cover the same six parts that appear in the fraction names: Stem,
		/// Bran, Bark, Leaf, Firt and Cort.
		/// </summary>
		public unsafe double? multStemThin
		{
			get { return _thin->multStemThin.AsNullable(); }
			set { _thin->multStemThin = value.AsBlank(); }
		}


		public unsafe double? multBranThin
		{
			get { return _thin->multBranThin.AsNullable(); }
			set { _thin->multBranThin = value.AsBlank(); }
		}


		public unsafe double? multBarkThin
		{
			get { return _thin->multBarkThin.AsNullable(); }
			set { _thin->multBarkThin = value.AsBlank(); }
		}


		public unsafe double? multLeafThin
		{
			get { return _thin->multLeafThin.AsNullable(); }
			set { _thin->multLeafThin = value.AsBlank(); }
		}


		public unsafe double? multFirtThin
		{
			get { return _thin->multFirtThin.AsNullable(); }
			set { _thin->multFirtThin = value.AsBlank(); }
		}


		public unsafe double? multCortThin
		{
			get { return _thin->multCortThin.AsNullable(); }
			set { _thin->multCortThin = value.AsBlank(); }
		}


		/// <summary>
		/// This property is typed double? like the multipliers, and the setter does no rounding or
		/// range check of its own before AsBlank.
		/// </summary>
		public unsafe double? boostYrsThin
		{
			get { return _thin->boostYrsThin.AsNullable(); }
			set { _thin->boostYrsThin = value.AsBlank(); }
		}
	}
#pragma warning restore 1591
}
