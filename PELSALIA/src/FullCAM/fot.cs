/*
 * Presents a native Fot series as an IList<double?> whose element count is read live from
 * nDataItems. Clear, Count and enumeration act on the data, while Contains, Remove, IndexOf,
 * Insert and RemoveAt throw NotSupportedException. Enumeration sizes an array from nDataItems,
 * fills it with CopyTo and walks that copy, so values written to the native series afterwards are
 * not seen by an enumerator already created.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq.Expressions;

namespace PELSALIA.FullCAM {
    /// <summary>
    /// Exposes a native fot series as a list of nullable values.
    /// </summary>
    [DebuggerDisplay("Count = {Count}")]
    [DebuggerTypeProxy(typeof(Fot.FotDebugView))]
    public sealed partial class Fot : IList<double?> { [DebuggerBrowsable(DebuggerBrowsableState.Never)] private unsafe global::Fot* _fot;

        internal unsafe Fot(global::Fot* fot) {
            _fot = fot;
        }


        public unsafe void Clear() {
            // Delegates entirely to Module1.zt with fixed arguments; nothing is cached here, so
            // Count rereads nDataItems afterwards.
            Module1.zt(_fot, 0, false);
        }

        /// <summary>
        /// Because Enumerable.Contains defers to ICollection&lt;T&gt;.Contains, LINQ Contains on
        /// this list throws as well.
        /// </summary>
        public bool Contains(double? item) {
            throw new NotSupportedException();
        }

        public bool Remove(double? item) {
            throw new NotSupportedException();
        }

        public unsafe int Count {
            get {
                return this._fot->nDataItems;
            }
        }

        public bool IsReadOnly {
            get {
                return false;
            }
        }

        public int IndexOf(double? item) {
            throw new NotSupportedException();
        }

        public void Insert(int index, double? item) {
            throw new NotSupportedException();
        }

        public void RemoveAt(int index) {
            throw new NotSupportedException();
        }

        public System.Collections.IEnumerator GetEnumerator() {
            return GetEnumeratorGeneric();
        }

        /// <summary>
        /// This only creates an immutable copy of the original data.
        /// </summary>
        public unsafe IEnumerator<double?> GetEnumeratorGeneric() {
            // nDataItems is read once here, so the snapshot's length is fixed at that moment.
            double?[] items = new double?[this._fot->nDataItems];
            CopyTo(items, 0);
            return new FotEnumerator(items);
        }

        IEnumerator<double?> IEnumerable<double?>.GetEnumerator() {
            return this.GetEnumeratorGeneric();
        }

        #region Internal support classes

        internal class FotEnumerator : IEnumerator, IEnumerator<double?> {
            private double?[] _arr;
            private int _cursor;
            public FotEnumerator(double?[] arr) {
                _arr = arr;
                _cursor = -1;
            }
            public virtual void Reset() {
                _cursor = -1;
            }
            public virtual bool MoveNext() {
                // With an empty array the first MoveNext moves the cursor from -1 to 0, equal to
                // Length, and returns false; repeated calls stay at 0.
                if (_cursor < _arr.Length) { _cursor += 1; }
                return _cursor != _arr.Length;
            }
            public virtual object Current { get { return ((IEnumerator<double?>)this).Current; } }
            double? IEnumerator<double?>.Current {
                get {
                    // Reading Current before MoveNext or past the end throws rather than returning
                    // null, which would be indistinguishable from a blank element.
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

        internal class FotDebugView {
            private ICollection<double?> _collection;
            public FotDebugView(ICollection<double?> collection) {
                if (collection == null)
                    throw new ArgumentNullException("collection");
                _collection = collection;
            }

            /// <summary>
            /// The debugger shows the copied values directly, blanks appearing as null.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
            public double?[] Items {
                get {
                    double?[] items = new double?[_collection.Count];
                    _collection.CopyTo(items, 0);
                    return items;
                }
            }
        }
        #endregion

    }
}
