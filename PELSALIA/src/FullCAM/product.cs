/*
 * Wraps a native Product record with four nullable double properties that read and write its
 * fraction fields in place, converting with AsNullable and AsBlank so null stands for blank.
 */
using System.Diagnostics;

namespace PELSALIA.FullCAM {
    /// <summary>
    /// private protected exposes the pointer to derived classes in this assembly.
    /// </summary>
    public class Product { [DebuggerBrowsable(DebuggerBrowsableState.Never)] unsafe private protected global::Product* _product;

        internal unsafe Product(global::Product* product) {
            _product = product;
        }

        public unsafe double? pdcmFrac {
            get {
                return _product->pdcmFrac.AsNullable();
            }
            set {
                // No range check and no check against the other three fields; any value passes
                // straight to native memory.
                _product->pdcmFrac = value.AsBlank();
            }
        }
        public unsafe double? enerFrac {
            get {
                return _product->enerFrac.AsNullable();
            }
            set {
                _product->enerFrac = value.AsBlank();
            }
        }
        public unsafe double? fillFrac {
            get {
                return _product->fillFrac.AsNullable();
            }
            set {
                _product->fillFrac = value.AsBlank();
            }
        }
        public unsafe double? ldcmFrac {
            get {
                return _product->ldcmFrac.AsNullable();
            }
            set {
                _product->ldcmFrac = value.AsBlank();
            }
        }
    }

}
