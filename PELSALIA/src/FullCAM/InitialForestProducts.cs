/*
 * Gives managed access to one native InitProdF record through a stored pointer, with fourteen
 * nullable double properties that read and write the native fields in place rather than copies.
 * Each getter converts the native double to double? with AsNullable and each setter converts back
 * with AsBlank, so null stands for a blank native value, the same pairing Timing uses for dates.
 * The properties come in two parallel groups of seven, the second marked Lf in its names. Nothing
 * here allocates or frees the record, so it must outlive this wrapper.
 */
using System.Diagnostics;

namespace PELSALIA.FullCAM {
    /// <summary>
    /// Raw pointer into native memory, hidden from the debugger; private protected lets derived
    /// classes in this assembly reach the same record.
    /// </summary>
    public class InitialForestProducts { [DebuggerBrowsable(DebuggerBrowsableState.Never)] private protected unsafe InitProdF* _initProdF;

        /// <summary>
        /// No null check: a null pointer goes unnoticed until the first property access
        /// dereferences it.
        /// </summary>
        internal unsafe InitialForestProducts(InitProdF* initProdF) {
            _initProdF = initProdF;
        }

        public unsafe double? fuelCMInitF {
            get {
                return _initProdF->fuelCMInitF.AsNullable();
            }
            set {
                // The value goes straight into native memory with no range or sign check here.
                _initProdF->fuelCMInitF = value.AsBlank();
            }
        }

        public unsafe double? paprCMInitF {
            get {
                return _initProdF->paprCMInitF.AsNullable();
            }
            set {
                _initProdF->paprCMInitF = value.AsBlank();
            }
        }

        public unsafe double? packCMInitF {
            get {
                return _initProdF->packCMInitF.AsNullable();
            }
            set {
                _initProdF->packCMInitF = value.AsBlank();
            }
        }

        public unsafe double? furnCMInitF {
            get {
                return _initProdF->furnCMInitF.AsNullable();
            }
            set {
                _initProdF->furnCMInitF = value.AsBlank();
            }
        }

        public unsafe double? fibrCMInitF {
            get {
                return _initProdF->fibrCMInitF.AsNullable();
            }
            set {
                _initProdF->fibrCMInitF = value.AsBlank();
            }
        }

        public unsafe double? consCMInitF {
            get {
                return _initProdF->consCMInitF.AsNullable();
            }
            set {
                _initProdF->consCMInitF = value.AsBlank();
            }
        }

        public unsafe double? resiCMInitF {
            get {
                return _initProdF->resiCMInitF.AsNullable();
            }
            set {
                _initProdF->resiCMInitF = value.AsBlank();
            }
        }

        /// <summary>
        /// The Lf group mirrors the first group one for one, each property over the native field of
        /// the same name.
        /// </summary>
        public unsafe double? fuelLfCMInitF {
            get {
                return _initProdF->fuelLfCMInitF.AsNullable();
            }
            set {
                _initProdF->fuelLfCMInitF = value.AsBlank();
            }
        }

        public unsafe double? paprLfCMInitF {
            get {
                return _initProdF->paprLfCMInitF.AsNullable();
            }
            set {
                _initProdF->paprLfCMInitF = value.AsBlank();
            }
        }

        public unsafe double? packLfCMInitF {
            get {
                return _initProdF->packLfCMInitF.AsNullable();
            }
            set {
                _initProdF->packLfCMInitF = value.AsBlank();
            }
        }

        public unsafe double? furnLfCMInitF {
            get {
                return _initProdF->furnLfCMInitF.AsNullable();
            }
            set {
                _initProdF->furnLfCMInitF = value.AsBlank();
            }
        }

        public unsafe double? fibrLfCMInitF {
            get {
                return _initProdF->fibrLfCMInitF.AsNullable();
            }
            set {
                _initProdF->fibrLfCMInitF = value.AsBlank();
            }
        }

        public unsafe double? consLfCMInitF {
            get {
                return _initProdF->consLfCMInitF.AsNullable();
            }
            set {
                _initProdF->consLfCMInitF = value.AsBlank();
            }
        }

        public unsafe double? resiLfCMInitF {
            get {
                return _initProdF->resiLfCMInitF.AsNullable();
            }
            set {
                _initProdF->resiLfCMInitF = value.AsBlank();
            }
        }

    }
}
