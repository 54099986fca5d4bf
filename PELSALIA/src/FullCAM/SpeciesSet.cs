/*
 * Presents a native SpecSet as a writable ICollection<Species>. Count comes straight from the
 * native count field; Clear, Add and Contains each make one Module1 call, and Remove calls
 * Contains before its own call. Enumeration never walks the native set live: it sizes an array
 * from the current count, fills it with CopyTo and iterates that snapshot, so later changes to the
 * set do not affect an enumerator already handed out. The debugger proxy fills an array the same
 * way.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;

namespace PELSALIA.FullCAM {
	[DebuggerDisplay("Count = {Count}")]
    [DebuggerTypeProxy(typeof(SpeciesSet.SpeciesSetDebugView))]
    public partial class SpeciesSet: ICollection<Species> { [DebuggerBrowsable(DebuggerBrowsableState.Never)] private unsafe SpecSet* _specSet;

        internal unsafe SpeciesSet(SpecSet* specSet) {
            _specSet = specSet;
        }
        public virtual unsafe int Count {
            get {
                return this._specSet->count;
            }
        }
        public virtual bool IsReadOnly { get { return false; } }
        public virtual unsafe void Clear() {
            Module1.aan(this._specSet);
        }
        public virtual unsafe void Add(Species item) {
            // Unlike Remove and Contains, which pass Get() on the item's handle, Add passes
            // Release().
            Module1.aam(this._specSet, item._spec.Release());
        }
        public virtual unsafe bool Remove(Species item) {
            // Returns false, removing nothing, when the species was not in the set.
            if (!Contains(item))
                return false;
            Module1.aal(this._specSet, item._spec.Get());
            return true;
        }
        public virtual unsafe bool Contains(Species item) {
            return Module1.aak(this._specSet, item._spec.Get());
        }

        public virtual IEnumerator GetEnumerator() {
            return GetEnumeratorGeneric();
        }
        public virtual unsafe IEnumerator<Species> GetEnumeratorGeneric() {
            // The array is sized from count before CopyTo runs, so that length fixes how many
            // items the enumerator yields.
            Species[] speciesArray = new Species[_specSet->count];
            CopyTo(speciesArray, 0);
            return new SpeciesEnumerator(speciesArray);
        }

        IEnumerator<Species> IEnumerable<Species>.GetEnumerator() {
            return this.GetEnumeratorGeneric();
        }

        internal class SpeciesEnumerator : IEnumerator, IEnumerator<Species>{
            private Species[] _arr;
            private int _cursor;
            public SpeciesEnumerator(Species[] arr) {
                _arr = arr;
                _cursor = -1;
            }
            public virtual void Reset() {
                _cursor = -1;
            }
            /// <summary>
            /// The cursor stops at Length: with two items MoveNext moves it from -1 to 0 (true), 1
            /// (true), 2 (false), and later calls stay at 2 returning false.
            /// </summary>
            public virtual bool MoveNext() {
                if (_cursor < _arr.Length) { _cursor += 1; }
                return _cursor != _arr.Length;
            }
            public virtual object Current { get { return ((IEnumerator<Species>)this).Current; } }
            Species IEnumerator<Species>.Current {
                get {
                    // Throws InvalidOperationException before the first MoveNext, while the cursor
                    // is -1, and after the end, when it equals Length.
                    if ((_cursor >= 0)) {
                        if ((_cursor != _arr.Length)) {
                            return _arr[_cursor];
                        }
                    }
                    throw new InvalidOperationException();
                }
            }
            protected virtual void Dispose(bool disposing) {
            }
            public void Dispose() {
                Dispose(true);
                GC.SuppressFinalize(this);
            }
        }

        internal class SpeciesSetDebugView {
            private ICollection<Species> _collection;
            public SpeciesSetDebugView(ICollection<Species> collection) {
                if (collection == null)
                    throw new ArgumentNullException("collection");
                _collection = collection;
            }
            /// <summary>
            /// RootHidden makes the debugger list the array's elements directly under the set
            /// instead of under an Items node.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
            public Species[] Items {
                get {
                    Species[] retval = new Species[_collection.Count];
                    _collection.CopyTo(retval, 0);
                    return retval;
                }
            }
        }
    }

}
