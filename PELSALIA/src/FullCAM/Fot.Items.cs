using System.Collections.Generic;

namespace PELSALIA.FullCAM {
    public sealed partial class Fot {
        /// <summary>
        /// A blank native value reads as null, and null is written as blank.
        /// </summary>
        public unsafe double? this[int index] {
            get {
                return _fot->data[index].AsNullable();
            }
            set {
                _fot->data[index] = value.AsBlank();
            }
        }

        /// <summary>
        /// Grows the native series by one item and stores the value there.
        /// </summary>
        public unsafe void Add(double? item) {
            int count = _fot->nDataItems;
            Module1.zt(_fot, count + 1, true);
            _fot->data[count] = item.AsBlank();
        }

        public void AddRange(IEnumerable<double?> items) {
            foreach (double? item in items)
                Add(item);
        }

        public unsafe void CopyTo(double?[] array, int arrayIndex) {
            for (int i = 0; i < _fot->nDataItems; i++)
                array[arrayIndex++] = this[i];
        }
    }
}
