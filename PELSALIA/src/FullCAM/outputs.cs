/*
 * OutWin holds a pointer to one native window record, and OutWinSet exposes the native list of
 * them as a read-only ICollection<OutWin>. Every member walks the singly linked list from
 * firstOutWinP along next until null, so nothing is cached and Count costs a full walk.
 * Enumeration counts, copies into an array and then iterates that snapshot.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace PELSALIA.FullCAM {
    public class OutWin { internal unsafe global::OutWin* _outWin;

        internal unsafe OutWin(global::OutWin* outWin) {
            _outWin = outWin;
        }


    }


    public class OutWinSet : ICollection<OutWin> { private unsafe global::OutWinSet* _outWinSet;

        internal unsafe OutWinSet(global::OutWinSet* outWinSet) {
            _outWinSet = outWinSet;
        }


        public virtual unsafe void CopyTo(OutWin[] inArray, int index) {
            global::OutWin* n;
            // Writes one new wrapper per node starting at index with no room check; if the array
            // is too short, SetValue throws partway, leaving earlier slots filled.
            for (n = _outWinSet->firstOutWinP; n != null; n = n->next) {
                inArray.SetValue(new OutWin(n), index++);
            }
        }
        public virtual unsafe int Count {
            get {
                int retVal = 0;
                global::OutWin* n;
                // A list A, B, C ending in null gives 3.
                for (n = _outWinSet->firstOutWinP; n != null; n = n->next) {
                    retVal++;
                }
                return retVal;
            }
        }
        public virtual bool IsReadOnly { get { return true; } }
        /// <summary>
        /// Consistent with IsReadOnly, Clear, Add and Remove all throw NotSupportedException.
        /// </summary>
        public virtual void Clear() { throw new NotSupportedException(); }
        public virtual void Add(OutWin outWin) { throw new NotSupportedException(); }
        public virtual bool Remove(OutWin outWin) { throw new NotSupportedException(); }
        public virtual unsafe bool Contains(OutWin outWin) {
            global::OutWin* n;
            for (n = _outWinSet->firstOutWinP; n != null; n = n->next) {
                // Matches by native pointer identity, so two separate OutWin wrappers over the
                // same node count as the same item here.
                if (n == outWin._outWin)
                    return true;
            }
            return false;
        }

        public virtual IEnumerator GetEnumerator() {
            return GetEnumeratorGeneric();
        }
        public virtual IEnumerator<OutWin> GetEnumeratorGeneric() {
            // Count and CopyTo each walk the list, so the snapshot costs two full passes.
            OutWin[] outputArray = new OutWin[Count];
            CopyTo(outputArray, 0);
            return new OutputEnumerator(outputArray);
        }

        IEnumerator<OutWin> IEnumerable<OutWin>.GetEnumerator() {
            return this.GetEnumeratorGeneric();
        }
        public class OutputEnumerator: IEnumerator, IEnumerator<OutWin> { 
                private OutWin[] _arr;
                private int _cursor;
            public OutputEnumerator(OutWin[] arr) {
                _arr = arr;
                _cursor = -1;
            }
            public virtual void Reset() { 
                _cursor = -1;
            }
            public virtual bool MoveNext() {
                // The cursor stops at Length, so MoveNext keeps returning false after the end
                // until Reset sets it back to -1.
                if (_cursor < _arr.Length) { _cursor += 1; }
                return _cursor != _arr.Length;
            }
            public virtual object Current { get { return ((IEnumerator<OutWin>)this).Current; } }
            OutWin IEnumerator<OutWin>.Current {
                get {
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
    }
}
