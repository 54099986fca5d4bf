/*
 * Wraps a native model document behind managed classes. Document allocates and creates the native
 * Doc in NewBlankDoc, and SpaDocument and PlotDocument choose its file type. Wrappers such as
 * MetaData, Build, Timing and EventQueue are built from pointers into that same native memory
 * rather than from copies, so edits through them change the document directly. Simulate runs only
 * after DocCheckModel accepts the document, and it returns an OutputSet that enumerates snapshots
 * of wrappers over the native outputs. Nullable properties map null to blank markers through
 * NullableExtensions. Event subclasses hold a native event through an EventHandle until
 * EventQueue.Add marks it released and queues it.
 */
using System;
using System.Collections;
using System.IO;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.Diagnostics;
using PELSALIA.Utilities;
using PELSALIA.Utilities.Internal;

namespace PELSALIA.FullCAM
{
	/// <summary>
	/// Converts between nullable values and the in-band blank markers that the native structs
	/// store: Math1.kfBlank for doubles and -2147483643 for ints. Each pair is inverse. For
	/// example, AsBlank(null) gives -2147483643 and AsNullable(-2147483643) gives null, while 7
	/// passes through both unchanged.
	/// </summary>
	static internal class NullableExtensions
	{
		public static double? AsNullable(this double instance)
		{
			// The equality test means a real value that happens to equal kfBlank also reads back
			// as null.
			return instance == Math1.kfBlank ? (double?)null : instance;
		}

		public static int? AsNullable(this int instance)
		{
			return instance == -2147483643 ? (int?)null : instance;
		}

		public static double AsBlank(this double? instance)
		{
			return instance ?? Math1.kfBlank;
		}

		public static int AsBlank(this int? instance)
		{
			return instance ?? -2147483643;
		}
	}
	
	public abstract partial class Document : IDisposable
	{
		#region Fields
		/// <summary>
		/// Native document owned by this wrapper. It is null until NewBlankDoc succeeds, and every
		/// wrapper property dereferences it.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		internal unsafe Doc* _doc;
		#endregion

		#region Constructor
		protected unsafe Document()
		{
			/* Initialization (C code typically has garbage in data members) */
			_doc = null;
		}
        #endregion

        #region Destructor
        /// <summary>
        /// Finalizer path: Dispose(false) still reaches ReleaseDoc, because Dispose(bool) does not
        /// check its flag.
        /// </summary>
        ~Document()
        {
            Dispose(false);
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// Allocates a raw block, builds the document in it through DocCreate with the given file
        /// type, applies the built-in defaults, and then overrides three settings.
        /// </summary>
        private protected unsafe void NewBlankDoc(FileT tFile)
        {
            Doc* newDoc = (Doc*)MemOps.malloc(1336);
			// If DocCreate throws, the raw block is freed and the exception rethrown, so this call
			// leaves no allocation behind.
			try
			{
				// If malloc returns null, DocCreate is skipped and _doc stays null, and IsReady
				// then reports false.
				_doc = ((newDoc != null) ? DocCreate(newDoc, tFile, false) : null);
			}
			catch
			{
				MemOps.free(newDoc);
				throw;
			}
            /* Set to default options (not the defaults in the defaults file) */
            NewDocDefaults(_doc);
            // These three writes come after NewDocDefaults, so they replace whatever it set for
            // the window state, rotation index and yield averaging.
            WinState_ws_Set(&_doc->wsDoc, 650, 570, 1);
            _doc->sRotnIndxDoc = 0;
            _doc->iYieldAverage = 0; // Use no averaging
        }
        public unsafe PELSALIA.FullCAM.MetaData MetaData
        {
            get
            {
                // A zero MetaData pointer yields null. Otherwise each read makes a new wrapper,
                // and all of them share the same native Meta.
                return (uint)_doc->MetaData != uint.MinValue ? new PELSALIA.FullCAM.MetaData(_doc->MetaData) : null;
            }
        }
		public unsafe bool IsReady
		{
			// Returns false when there is no native document; otherwise it returns the model
			// check's result.
			get { return _doc == null ? false : DocCheckModel(_doc, false); }
		}
		/// <summary>
		/// Saves natively, then copies the bytes that DocDoSave left in DataTransfer.marshMot into
		/// a managed buffer and writes them out. Closing the BinaryWriter also closes outStream, so
		/// the caller cannot keep using that stream. Returns true whenever no exception is thrown.
		/// </summary>
		public unsafe bool Save(Stream outStream)
		{
			/* Save documents */
			DocDoSave(_doc);

            var marshMot = DataTransfer.marshMot;
			// The buffer size comes from marshMot->dataLength, and a zero length writes nothing.
			var buffer = new byte[marshMot->dataLength];
			Marshal.Copy(marshMot->data, buffer, 0, marshMot->dataLength);
            var outStrm = new BinaryWriter(outStream);
			outStrm.Write(buffer);
			outStrm.Close();

			return true;
		}

		/// <summary>
		/// Schedules the document's own input queue with EventQSchedule and returns that call's
		/// result.
		/// </summary>
		public unsafe bool PrepareEvents()
		{
			return EventQSchedule(_doc->inputEvents, _doc, false, false);
		}
        /// <summary>
        /// When DocCheckModel rejects the document, this returns null without running. On success,
        /// the OutputSet reads the result set through pointers into this document, not a copy.
        /// </summary>
        public unsafe PELSALIA.FullCAM.OutputSet Simulate()
        {
            /* Documents must have finished the CheckModel event */
            if (DocCheckModel(_doc, false))
            {
                /* Simulation of document "_doc" run */
                DocDoRunXInner(_doc);
                return new OutputSet(_doc, _doc->outSetRes.outSet);
            }

            return null;
        }
        #endregion

        #region Public Destructor

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool disposing)
        {
            this.ReleaseDoc();
        }
        /// <summary>
        /// Suppressing finalization after the explicit release keeps the finalizer from calling
        /// ReleaseDoc a second time.
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        #endregion
    }

    /// <summary>
    /// Document created with file type ftSD. Its properties expose the spatial tile and the output
    /// window set.
    /// </summary>
    public class SpaDocument : Document
    {
        #region Constructor
        public SpaDocument()
        {
            // The flag stays false if NewBlankDoc throws, so the finally releases the partly built
            // document before the exception leaves the constructor.
            bool constructed = false;
            try
            {
                this.NewBlankDoc(FileT.ftSD);
                constructed = true;
            }
            finally
            {
                if (!constructed)
                {
                    this.Dispose(true);
                }
            }
        }
        #endregion

        public unsafe SpatialTile Tile
        {
            get
            {
                return (uint)_doc->tileDoc != uint.MinValue
                           ? new SpatialTile(_doc->tileDoc)
                           : null;
            }
        }
        public unsafe PELSALIA.FullCAM.OutWinSet SpaOutputWindowSet
        {
            get
            {
                // Guarded by the outWinSetExists flag rather than a pointer test; zero means there
                // is no window set and yields null.
                return _doc->outWinSetExists != 0 ? new OutWinSet(_doc->outWinSet) : null;
            }
        }
    }

    public partial class PlotDocument : Document
    {
        /// <summary>
        /// Turns off every statistics and debug option in the ConfigZap block and sets the sample
        /// type, then hands the config to zConfig_Set. ConfigZap is reached at a fixed byte offset
        /// into the block that config points to, so this cast depends on that native layout.
        /// </summary>
        private unsafe void InitConfig()
        {
            /* No statistical output in .Net version */
            ConfigZap* cfgZap = (ConfigZap*)((byte*)_doc->config + 24);
            cfgZap->statsOn = Math1.kfalse;
            cfgZap->statsByCompt = Math1.kfalse;
            cfgZap->statsInsituForOTM = Math1.kfalse;
            cfgZap->statsIncDebrisForOTM = Math1.kfalse;
            cfgZap->statsAvMethod = StatAverageT.stavMEAN;
            cfgZap->statsAllAggregates = Math1.kfalse;
            cfgZap->statsAggIsBioPools = Math1.kfalse;
            cfgZap->statsAggIsGHGs = Math1.kfalse;
            cfgZap->statsTrees = Math1.kfalse;
            cfgZap->statsBiomass = Math1.kfalse;
            cfgZap->statsBiomassC = Math1.kfalse;
            cfgZap->statsProducts = Math1.kfalse;
            cfgZap->statsProjC = Math1.kfalse;
            cfgZap->statsHwpC = Math1.kfalse;
            cfgZap->statsSummaries = Math1.kfalse;
            cfgZap->statsFinanc = Math1.kfalse;
            cfgZap->statsCanpy = Math1.kfalse;
            cfgZap->statsEvents = Math1.kfalse;

            /* No debugging file output in .Net version */
            cfgZap->dbgOutMode = 1;
            cfgZap->dbgMcor = Math1.kfalse;
            cfgZap->dbgFcor = Math1.kfalse;
            cfgZap->dbgNcor = Math1.kfalse;
            cfgZap->dbgEvents = Math1.kfalse;
            cfgZap->dbgSpecies = Math1.kfalse;

            /* Monte Carlo or Rule of Three not caried over from VBA to .NET version */
            cfgZap->sampleType = RunT.rtSTOCHASTIC;

            // Called after all the field writes, so zConfig_Set receives the finished settings.
            zConfig_Set(this._doc->config);
        }
        /// <summary>
        /// Sets documentIsOpen on all entries first, then changes step, simulation type and
        /// spinupCI, calling Timing_documentIsOpen_setToDefault after each single change.
        /// </summary>
        private unsafe void InitTiming()
        {
            global::Timing* timing = _doc->timing;
            Timing_documentIsOpen_setAll(timing, true);
            timing->step = TimingStepT.stSEASONALY;
            Timing_documentIsOpen_setToDefault(timing);
            timing->simType = SimTypeT.simCALENDAR_YEAR;
            Timing_documentIsOpen_setToDefault(timing);
            timing->spinupCI = 2;
            Timing_documentIsOpen_setToDefault(timing);
        }
        #region Constructor
        /// <summary>
        /// NewBlankDoc must succeed before Initialize can work on _doc. If either throws, the
        /// finally disposes the half-built document.
        /// </summary>
        public PlotDocument()
        {
            bool constructed = false;
            try
            {
                this.NewBlankDoc(FileT.ftPD);
                this.Initialize();
                constructed = true;
            }
            finally
            {
                if (!constructed)
                {
                    this.Dispose(true);
                }
            }
        }
        #endregion

        /// <summary>
        /// This property and the ones below return null for a zero native pointer. Otherwise each
        /// returns a new wrapper over the document's own data.
        /// </summary>
        public unsafe Timing Timing
        {
            get
            {
                return (uint)_doc->timing != uint.MinValue
                           ? new Timing(_doc->timing)
                           : null;
            }
        }
        public unsafe PELSALIA.FullCAM.Build DataBuilder
        {
            get
            {
                return (uint)_doc->build != uint.MinValue
                           ? new Build(_doc->build)
                           : null;
            }
        }
        public unsafe SiteData Site
        {
            get
            {
                return (uint)_doc->siteData != uint.MinValue
                           ? new SiteData(_doc->siteData)
                           : null;
            }
        }
        public unsafe SpeciesSet SpeciesSet
        {
            get
            {
                return (uint)_doc->speciesSet != uint.MinValue
                           ? new SpeciesSet(_doc->speciesSet)
                           : null;
            }
        }

        public unsafe InitialConditions InitialConditions
        {
            get
            {
                return (uint)_doc->initConds != uint.MinValue
                           ? new InitialConditions(_doc->initConds)
                           : null;
            }
        }

        /// <summary>
        /// Receives _doc as well as the queue because Add sets each event's years against the
        /// document.
        /// </summary>
        public unsafe EventQueue Events
        {
            get
            {
                return (uint)_doc->inputEvents != uint.MinValue
                           ? new EventQueue(_doc, _doc->inputEvents)
                           : null;
            }
        }
    }

    /// <summary>
    /// Reads and writes the document's name and notes through NativeText directly on the native
    /// Meta, so changes need no separate commit step.
    /// </summary>
    public class MetaData
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private unsafe Meta* _meta;
        internal unsafe MetaData(Meta* meta)
        {
            _meta = meta;
        }
        public unsafe string Name
        {
            get { return NativeText.Get(_meta->name); }
            set { NativeText.Set(ref _meta->name, value); }
        }
        public unsafe string Notes
        {
            get { return NativeText.Get(_meta->notes); }
            set { NativeText.Set(ref _meta->notes, value); }
        }
    }

	public class Build
	{
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private unsafe global::Build* _build;
		internal unsafe Build(global::Build* build)
		{
			this._build = build;
		}
		/// <summary>
		/// Sets and gets the latitude readings for this builder.
		/// </summary>
		public unsafe double? Latitude
		{
			// Null is stored as kfBlank, and a stored kfBlank reads back as null. For example,
			// setting null and reading gives null, while setting -33.5 gives -33.5.
			get{return _build->latitude.AsNullable();}
			set{_build->latitude = value.AsBlank();}
		}

		/// <summary>
		/// Sets and gets the longitude readings for this builder.
		/// </summary>
		public unsafe double? Longitude
		{
			get{return _build->longitude.AsNullable();}
			set{_build->longitude = value.AsBlank();}
		}
	}

    /// <summary>
    /// Read-only view over the native result set of one simulation. Count is the number of
    /// allocated output slots, and enumeration and CopyTo wrap each slot in a new Output. Add,
    /// Clear and Remove throw NotSupportedException.
    /// </summary>
    public class OutputSet : ICollection<Output>
    {
        #region Fields
        /// <summary>
        /// Kept so that each Output wrapper can reach its document.
        /// </summary>
        private unsafe Doc* _doc;
        private unsafe OutSet* _outSet;
        #endregion

        #region Constructor
        internal unsafe OutputSet(Doc* doc, OutSet* outSet) : base()
        {
            _doc = doc;
            _outSet = outSet;
        }
        #endregion

        #region Public Properties
        public unsafe Timing Timing
        {
            get
            {
                // Points at timingMem embedded inside the OutSet, not at a separate allocation. It
                // is null only when there is no OutSet.
                return (_outSet != null ? new Timing(&_outSet->timingMem) : null);
            }
        }
        #endregion
        #region Implementation of ICollection<T>
        /// <summary>
        /// Writes outAllocated wrappers starting at index, one per slot at out_ + i. The array
        /// needs room for Count entries from index; for example, Count 3 and index 2 fill positions
        /// 2, 3 and 4.
        /// </summary>
        public virtual unsafe void CopyTo(Output[] inArray, int index)
        {
            /* Reproduces: OutputSetCopyTo */
            for (int i = 0; i < _outSet->outAllocated; i++)
            {
                inArray.SetValue(new Output(_doc, _outSet->out_ + i), index);
                ++index;
            }
        }

        public virtual unsafe int Count
        {
            get
            {
                return _outSet->outAllocated;
            }
        }

        public virtual bool IsReadOnly
        {
            get
            {
                return true;
            }
        }

        public virtual void Clear()
        {
            throw new NotSupportedException();
        }

        public virtual void Add(Output output)
        {
            throw new NotSupportedException();
        }

        public virtual bool Remove(Output output)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Looks up the outOn flag indexed by the output's type. It answers whether that output
        /// type is switched on, not whether this particular wrapper came from the set.
        /// </summary>
        public virtual unsafe bool Contains(Output output)
        {
            return _outSet->outOn[(int)output.OutputType] != 0;
        }
        #endregion
        #region Implementation of IEnumerable
        public virtual System.Collections.IEnumerator GetEnumerator()
        {
            return this.GetEnumeratorGeneric();
        }
        #endregion
        #region Implementation of IEnumerable<T>
        /// <summary>
        /// Takes a snapshot: the wrappers are created at this call, so later changes to
        /// outAllocated do not alter an enumeration already started.
        /// </summary>
        public virtual unsafe IEnumerator<Output> GetEnumeratorGeneric()
        {
            Output[] outputArr = new Output[_outSet->outAllocated];

            this.CopyTo(outputArr, 0);

            return new OutputEnumerator(outputArr);
        }
        IEnumerator<PELSALIA.FullCAM.Output> IEnumerable<PELSALIA.FullCAM.Output>.GetEnumerator()
        {
            return this.GetEnumeratorGeneric();
        }
        #endregion

        #region Nested type : OutputEnumerator
        /// <summary>
        /// Array-backed enumerator whose cursor starts before the first element and stops at
        /// Length.
        /// </summary>
        public class OutputEnumerator : IEnumerator, IEnumerator<Output>
        {
            #region Fields
            private Output[] _arr;
            private int _cursor;
            #endregion
            #region Constructor
            public OutputEnumerator(Output[] arr)
            {
                _arr = arr;
                _cursor = -1;
            }
            #endregion
            #region Implementation of IEnumerator
            public virtual void Reset()
            {
                _cursor = -1;
            }

            /// <summary>
            /// With two items, the cursor moves from -1 to 0 (true), from 0 to 1 (true) and from 1
            /// to 2 (false). Later calls stay at 2 and keep returning false, and an empty array
            /// returns false at once.
            /// </summary>
            public virtual bool MoveNext()
            {
                if (_cursor < _arr.Length)
                    _cursor++;

                return _cursor != _arr.Length;
            }

            public virtual object Current
            {
                get { return ((IEnumerator<Output>)this).Current; }
            }

            #endregion
            #region Implementation of IEnumerator<T>
            Output IEnumerator<PELSALIA.FullCAM.Output>.Current
            {
                get
                {
                    // Before the first MoveNext (cursor -1) or after the end (cursor equals
                    // Length) there is no current item, so this throws InvalidOperationException.
                    if ((_cursor >= 0) && (_cursor != _arr.Length))
                        return _arr[_cursor];
                    else
                        throw new InvalidOperationException();
                }
            }

            #endregion
            #region Public Destructor

            /// <summary>
            /// Nothing to release, since the enumerator holds only a managed array.
            /// </summary>
            protected virtual void Dispose(bool disposing)
            {
            }

            public void Dispose()
            {
                this.Dispose(true);
                GC.SuppressFinalize(this);
            }

            #endregion
        }
        #endregion
    }

    [DebuggerDisplay("Count = {Count}")]
    [DebuggerTypeProxy(typeof(EventQueue.EventQueueDebugView))]
    public partial class EventQueue : ICollection<Event>
    {
        #region Fields
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private unsafe Doc* _doc;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private unsafe EventQ* _eventQ;
        #endregion
        #region Constructor
        internal unsafe EventQueue(Doc* doc, EventQ* eventQ)
        {
            _doc = doc;
            _eventQ = eventQ;
        }
        #endregion
        #region Nested type : EventEnumerator
        /// <summary>
        /// Follows the same cursor rules as OutputSet.OutputEnumerator: MoveNext stops at Length,
        /// and Current throws outside 0 to Length-1.
        /// </summary>
        internal class EventEnumerator : IEnumerator, IEnumerator<Event>
        {
            #region Fields
            private Event[] _arr;
            private int _cursor;
            #endregion
            #region Constructor
            public EventEnumerator(Event[] arr)
            {
                _arr = arr;
                _cursor = -1;
            }
            #endregion
            #region Implementation of IEnumerator
            public virtual void Reset()
            {
                _cursor = -1;
            }

            public virtual bool MoveNext()
            {
                if (_cursor < _arr.Length)
                    _cursor++;

                return _cursor != _arr.Length;
            }

            public virtual object Current
            {
                get { return ((IEnumerator<Event>)this).Current; }
            }
            #endregion
            #region Implementation of IEnumerator<T>
            Event IEnumerator<Event>.Current
            {
                get
                {
                    if ((_cursor >= 0) && (_cursor != _arr.Length))
                        return _arr[_cursor];
                    else
                        throw new InvalidOperationException();
                }
            }
            #endregion
            #region Public Destructor
            protected virtual void Dispose(bool disposing)
            {
            }

            public void Dispose()
            {
                this.Dispose(true);
                GC.SuppressFinalize(this);
            }
            #endregion
        }
        #endregion
        #region Nested type : EventQueueDebugView
        /// <summary>
        /// Debugger proxy named in the DebuggerTypeProxy attribute; it shows the queue as a flat
        /// array of events.
        /// </summary>
        internal class EventQueueDebugView
        {
            #region Fields
            private ICollection<Event> _collection;
            #endregion
            #region Constructor
            public EventQueueDebugView(ICollection<Event> collection)
            {
                if (collection == null)
                {
                    throw new ArgumentNullException("collection");
                }
                _collection = collection;
            }
            #endregion
            [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
            public Event[] Items
            {
                get
                {
                    // Filled through Count and CopyTo, so the debugger sees the events as they are
                    // when the view is expanded.
                    var items = new Event[_collection.Count];
                    _collection.CopyTo(items, 0);
                    return items;
                }
            }
        }
        #endregion
        #region Implementation of ICollection<T>
        /// <summary>
        /// Taken from eventN on the native queue, not from a managed list.
        /// </summary>
        public virtual unsafe int Count
        {
            get
            {
                return _eventQ->eventN;
            }
        }

        public virtual bool IsReadOnly
        {
            get
            {
                return false;
            }
        }

        public virtual unsafe void Clear()
        {
            EventQClear(_eventQ);
        }

        /// <summary>
        /// Years are set on the event against this document while the Event still holds it. Release
        /// then flags the handle as wrapped and returns the same pointer for EventQAdd, called with
        /// mode aemLAST. The Event object keeps pointing at that native event afterwards.
        /// </summary>
        public virtual unsafe void Add(Event item)
        {
            EventYearsSet(item._event.Get(), _doc);
            EventQAdd(_eventQ, item._event.Release(), AddEventModeT.aemLAST);
        }
        #endregion
        #region Implementation of IEnumerable
        public virtual System.Collections.IEnumerator GetEnumerator()
        {
            return this.GetEnumeratorGeneric();
        }
        #endregion
        #region Implementation of IEnumerable<T> 
        /// <summary>
        /// Snapshot sized by eventN at this moment and filled by CopyTo, so a later Clear or Add
        /// does not change what this enumerator returns.
        /// </summary>
        public virtual unsafe IEnumerator<Event> GetEnumeratorGeneric()
        {
            Event[] events = new Event[_eventQ->eventN];
            CopyTo(events, 0);
            return new EventEnumerator(events);
        }
        IEnumerator<PELSALIA.FullCAM.Event> IEnumerable<PELSALIA.FullCAM.Event>.GetEnumerator()
        {
            return this.GetEnumeratorGeneric();
        }
        #endregion
    }

    public abstract partial class Event : IDisposable
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal readonly EventHandle _event;

        /// <summary>
        /// Builds the managed subclass that matches tSpec from the base pointer cast to that
        /// event's native struct. A null pointer gives null, and an unrecognised tSpec throws.
        /// </summary>
        internal static unsafe Event WrapEvent(global::Event* eventBase)
            {
                if (eventBase == null)
                {
                    return null;
                }
                switch(eventBase->tSpec)
                {
                    case (int)EventTypeEnum.Thin:
                        return new Thin((global::Thin*)eventBase);
                    case (int)EventTypeEnum.FireEvent:
                        // FireEvent is built over the native FirF struct.
                        return new FireEvent((global::FirF*)eventBase);
                    case (int)EventTypeEnum.PlnF:
                        return new PlnF((global::PlnF*)eventBase);
                    case (int)EventTypeEnum.FFrc:
                        return new FFrc((global::FFrc*)eventBase);
                    case (int)EventTypeEnum.TmtF:
                        return new TmtF((global::TmtF*)eventBase);
                    case (int)EventTypeEnum.Chop:
                        return new Chop((global::Chop*)eventBase);
                    case (int)EventTypeEnum.Term:
                        return new Term((global::Term*)eventBase);
                    default:
                        throw new Exception("Invalid SpecT enumeration value");
                }
            }

        /// <summary>
        /// Returns event type.
        /// </summary>
		public unsafe EventTypeEnum EventType
		{
            // Reads and writes the same tSpec tag that WrapEvent switches on.
            get { return (EventTypeEnum)_event.Get()->tSpec; }
            set { _event.Get()->tSpec = (int)value; }
		}
        public unsafe bool IsOn
        {
            [return: MarshalAs(UnmanagedType.U1)]
			get{return _event.Get()->on;}
            [param: MarshalAs(UnmanagedType.U1)]
			set{_event.Get()->on = value;}
        }
		/// <summary>
		/// Typed as ValueType. The getter returns a boxed DateTime converted from the native
		/// calendar date. The setter unboxes to DateTime, so a value of another type throws
		/// InvalidCastException and null throws NullReferenceException.
		/// </summary>
		public unsafe ValueType EventDate
		{
			get{return _event.Get()->eventDate.AsDateTime();}
			set{_event.Get()->eventDate = ((DateTime)value).AsCalDate();}
		}
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool disposing)
        {
            // Only the explicit Dispose path disposes the handle; Dispose(false) does nothing
            // here.
            if (disposing)
            {
                _event.Dispose();
            }
            }
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
    public partial class PlnF : Event
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private unsafe global::PlnF* _plnF;
        /// <summary>
        /// Starts from a default PlnF event from EventOneDefault for the input queue, passing false
        /// as the base's second argument. If taking the typed pointer throws, the finally disposes
        /// the event.
        /// </summary>
        public unsafe PlnF() : base(EventOneDefault(EventT.etPLNF, EventQT.eqINPUT), false)
        {
            bool constructed = false;
            try
            {
                _plnF = (global::PlnF*)_event.Get();
                constructed = true;
            }
            finally
            {
                if (!constructed)
                    this.Dispose(true);
            }
        }
        public unsafe PELSALIA.FullCAM.Species Species
        {
            get
            {
                // Each read wraps the native replaceSpec through Species.WrapSpecies.
                return PELSALIA.FullCAM.Species.WrapSpecies(_plnF->replaceSpec);
            }
            // Passes the species' native pointer to PlnFReplaceSpecSet. A null value throws
            // NullReferenceException when _spec is read.
            set { PlnFReplaceSpecSet(_plnF, value._spec.Get()); }
        }

        public unsafe PELSALIA.FullCAM.InitStemTypeEnum tStemPlnF
        {
            get { return (PELSALIA.FullCAM.InitStemTypeEnum)_plnF->tStem; }
            set { _plnF->tStem = (int)value; }
        }
        /// <summary>
        /// This and the remaining double? properties use the blank mapping: null writes
        /// Math1.kfBlank, and a stored kfBlank reads as null. Backing fields differ from the names:
        /// stemVolPlnF uses volumeSub, cortMPlnF uses corM and firtMPlnF uses firM.
        /// </summary>
        public unsafe double? agePlnF
        {
            get { return _plnF->age.AsNullable(); }
            set { _plnF->age = value.AsBlank(); }
        }
        public unsafe double? stemVolPlnF
        {
            get { return _plnF->volumeSub.AsNullable(); }
            set { _plnF->volumeSub = value.AsBlank(); }
        }
        public unsafe double? stemMPlnF
        {
            get { return _plnF->stemM.AsNullable(); }
            set { _plnF->stemM = value.AsBlank(); }
        }
        public unsafe double? branMPlnF
        {
            get { return _plnF->branM.AsNullable(); }
            set { _plnF->branM = value.AsBlank(); }
        }
        public unsafe double? barkMPlnF
        {
            get { return _plnF->barkM.AsNullable(); }
            set { _plnF->barkM = value.AsBlank(); }
        }
        public unsafe double? leafMPlnF
        {
            get { return _plnF->leafM.AsNullable(); }
            set { _plnF->leafM = value.AsBlank(); }
        }
        public unsafe double? cortMPlnF
        {
            get { return _plnF->corM.AsNullable(); }
            set { _plnF->corM = value.AsBlank(); }
        }
        public unsafe double? firtMPlnF
        {
            get { return _plnF->firM.AsNullable(); }
            set { _plnF->firM = value.AsBlank(); }
        }
    }
    public partial class FFrc : Event
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private unsafe global::FFrc* _fFrc;
        /// <summary>
        /// Built the same way as PlnF, from a default FFrc event for the input queue.
        /// </summary>
        public unsafe FFrc() : base(EventOneDefault(EventT.etFFRC, EventQT.eqINPUT), false)
        {
            bool constructed = false;
            try
            {
                _fFrc = (global::FFrc*)_event.Get();
                constructed = true;
            }
            finally
            {
                if (!constructed)
                    this.Dispose(true);
            }
        }
        /// <summary>
        /// Casts between the managed enum and the native int; an int with no named member still
        /// casts without error.
        /// </summary>
        public unsafe PELSALIA.FullCAM.FrFracTypeEnum tFFrc
        {
            get { return (PELSALIA.FullCAM.FrFracTypeEnum)_fFrc->tFFrc; }
            set { _fFrc->tFFrc = (int)value; }
        }
        public unsafe double? constFFrc
        {
            get { return _fFrc->fracConst.AsNullable(); }
            set { _fFrc->fracConst = value.AsBlank(); }
        }
    }

    public partial class TmtF : Event
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private unsafe global::TmtF* _tmtF;
        /// <summary>
        /// Built the same way as PlnF, from a default TmtF event for the input queue.
        /// </summary>
        public unsafe TmtF() : base(EventOneDefault(EventT.etTMTF, EventQT.eqINPUT), false)
        {
            bool constructed = false;
            try
            {
                _tmtF = (global::TmtF*)_event.Get();
                constructed = true;
            }
            finally
            {
                if (!constructed)
                    this.Dispose(true);
            }
        }
        /// <summary>
        /// The three double? properties map null to the blank marker; yieldMultTmtF is backed by
        /// advYield.
        /// </summary>
        public unsafe double? ageAdvTmtF
        {
            get { return _tmtF->advAge.AsNullable(); }
            set { _tmtF->advAge = value.AsBlank(); }
        }
        public unsafe double? advPeriodTmtF
        {
            get { return _tmtF->advPeriod.AsNullable(); }
            set { _tmtF->advPeriod = value.AsBlank(); }
        }
        public unsafe double? yieldMultTmtF
        {
            get { return _tmtF->advYield.AsNullable(); }
            set { _tmtF->advYield = value.AsBlank(); }
        }
        /// <summary>
        /// Reads and writes the type1 flag inside the native on member; type2On below does the same
        /// for type2.
        /// </summary>
        public unsafe bool type1On
        {
            [return: MarshalAs(UnmanagedType.U1)]
			get{return _tmtF->on.type1;}
            [param: MarshalAs(UnmanagedType.U1)]
			set{_tmtF->on.type1 = value;}
        }
        public unsafe bool type2On
        {
            [return: MarshalAs(UnmanagedType.U1)]
			get{return _tmtF->on.type2;}
            [param: MarshalAs(UnmanagedType.U1)]
			set{_tmtF->on.type2 = value;}
        }
    }
}
