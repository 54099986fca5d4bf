using System.Diagnostics;
using DotNetDataConversions;

namespace PELSALIA.FullCAM {
    /// <summary>
    /// Wraps a native initial forest product record by pointer; every property reads and writes
    /// that record directly, so the record must outlive this object.
    /// </summary>
    public class InitialForestProducts { [DebuggerBrowsable(DebuggerBrowsableState.Never)] private protected unsafe InitProdF* _initProdF;

        /// <summary>
        /// The pointer is stored without a copy or null check; a null pointer fails only on the
        /// first property access.
        /// </summary>
        internal unsafe InitialForestProducts(InitProdF* initProdF) {
            _initProdF = (InitProdF*)initProdF;
        }

        /// <summary>
        /// Getters map a blank native value to null and setters map null back to blank, so
        /// assigning null clears the stock rather than setting it to zero.
        /// </summary>
        public unsafe double? fuelCMInitF {
            get {
                return ((InitProdF*)_initProdF)->fuelCMInitF.AsNullable();
            }
            set {
                ((InitProdF*)_initProdF)->fuelCMInitF = value.AsBlank();
            }
        }

        public unsafe double? paprCMInitF {
            get {
                return ((InitProdF*)_initProdF)->paprCMInitF.AsNullable();
            }
            set {
                ((InitProdF*)_initProdF)->paprCMInitF = value.AsBlank();
            }
        }

        public unsafe double? packCMInitF {
            get {
                return ((InitProdF*)_initProdF)->packCMInitF.AsNullable();
            }
            set {
                ((InitProdF*)_initProdF)->packCMInitF = value.AsBlank();
            }
        }

        public unsafe double? furnCMInitF {
            get {
                return ((InitProdF*)_initProdF)->furnCMInitF.AsNullable();
            }
            set {
                ((InitProdF*)_initProdF)->furnCMInitF = value.AsBlank();
            }
        }

        public unsafe double? fibrCMInitF {
            get {
                return ((InitProdF*)_initProdF)->fibrCMInitF.AsNullable();
            }
            set {
                ((InitProdF*)_initProdF)->fibrCMInitF = value.AsBlank();
            }
        }

        public unsafe double? consCMInitF {
            get {
                return ((InitProdF*)_initProdF)->consCMInitF.AsNullable();
            }
            set {
                ((InitProdF*)_initProdF)->consCMInitF = value.AsBlank();
            }
        }

        public unsafe double? resiCMInitF {
            get {
                return ((InitProdF*)_initProdF)->resiCMInitF.AsNullable();
            }
            set {
                ((InitProdF*)_initProdF)->resiCMInitF = value.AsBlank();
            }
        }

        /// <summary>
        /// The Lf properties mirror the seven plain product properties above, one to one, on a
        /// separate set of native fields.
        /// </summary>
        public unsafe double? fuelLfCMInitF {
            get {
                return ((InitProdF*)_initProdF)->fuelLfCMInitF.AsNullable();
            }
            set {
                ((InitProdF*)_initProdF)->fuelLfCMInitF = value.AsBlank();
            }
        }

        public unsafe double? paprLfCMInitF {
            get {
                return ((InitProdF*)_initProdF)->paprLfCMInitF.AsNullable();
            }
            set {
                ((InitProdF*)_initProdF)->paprLfCMInitF = value.AsBlank();
            }
        }

        public unsafe double? packLfCMInitF {
            get {
                return ((InitProdF*)_initProdF)->packLfCMInitF.AsNullable();
            }
            set {
                ((InitProdF*)_initProdF)->packLfCMInitF = value.AsBlank();
            }
        }

        public unsafe double? furnLfCMInitF {
            get {
                return ((InitProdF*)_initProdF)->furnLfCMInitF.AsNullable();
            }
            set {
                ((InitProdF*)_initProdF)->furnLfCMInitF = value.AsBlank();
            }
        }

        public unsafe double? fibrLfCMInitF {
            get {
                return ((InitProdF*)_initProdF)->fibrLfCMInitF.AsNullable();
            }
            set {
                ((InitProdF*)_initProdF)->fibrLfCMInitF = value.AsBlank();
            }
        }

        public unsafe double? consLfCMInitF {
            get {
                return ((InitProdF*)_initProdF)->consLfCMInitF.AsNullable();
            }
            set {
                ((InitProdF*)_initProdF)->consLfCMInitF = value.AsBlank();
            }
        }

        public unsafe double? resiLfCMInitF {
            get {
                return ((InitProdF*)_initProdF)->resiLfCMInitF.AsNullable();
            }
            set {
                ((InitProdF*)_initProdF)->resiLfCMInitF = value.AsBlank();
            }
        }

    }
}
