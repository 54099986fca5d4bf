/*
 * Exposes the forest-specific parameters of a native species struct as managed properties, reading
 * and writing straight through a SpecF pointer. The object shares its native memory with the
 * Species base: both constructors leave _spec and _specF at the same address, one typed as Spec
 * and one as SpecF. Scalar doubles pass through AsNullable and AsBlank, byte flags map to bool,
 * and int fields map to enums. Grouped data such as products, time series and standard initial
 * values come back as fresh wrapper objects pointing into the struct. Edits made through those
 * wrappers change this species directly.
 */
namespace PELSALIA.FullCAM
{
    using System.Diagnostics;
    using PELSALIA.Utilities;

    /// <summary>
    /// Adds forest fields on top of Species. Code holding either the base Species or this subclass
    /// sees the same native values.
    /// </summary>
    public class SpeciesForest : Species
    {
        /// <summary>
        /// A typed alias of the base pointer, and this class never frees it.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private unsafe SpecF* _specF;

        /// <summary>
        /// A new native forest species, owned by this wrapper until a species set takes it.
        /// </summary>
        public unsafe SpeciesForest() : base(SpecCreate(SpecT.Forest), false)
        {
            // Reinterprets the base Spec pointer as SpecF with no runtime check. The base
            // constructor has already run, so _spec is set by this point.
            _specF = (SpecF*)_spec.Get();
        }

        /// <summary>
        /// Wraps an existing SpecF and passes true where the public constructor passes false;
        /// Species decides what that flag means. The caller must supply memory that really holds a
        /// forest SpecF.
        /// </summary>
        internal unsafe SpeciesForest(SpecF* specF) : base((Spec*)specF, true)
        {
            // No cast is needed here, since the base call already reinterpreted this same address
            // as Spec.
            _specF = specF;
        }

        /// <summary>
        /// An unchecked cast in both directions, so an unknown int comes back as an unnamed
        /// PlantationTypeEnum value.
        /// </summary>
        public unsafe PlantationTypeEnum PlantationType
        {
            get { return (PlantationTypeEnum) _specF->plantationType; }
            set { _specF->plantationType = (int) value; }
        }

        /// <summary>
        /// TyfGValue and TyfRValue expose tyf_G and tyf_r under different names. Null is written
        /// through AsBlank and read back through AsNullable.
        /// </summary>
        public unsafe double? TyfGValue
        {
            get { return _specF->tyf_G.AsNullable(); }
            set { _specF->tyf_G = value.AsBlank(); }
        }

        public unsafe double? TyfRValue
        {
            get { return _specF->tyf_r.AsNullable(); }
            set { _specF->tyf_r = value.AsBlank(); }
        }

        /// <summary>
        /// Six CFrac properties, one per part from Stem to Firt, each stored directly in the SpecF
        /// struct.
        /// </summary>
        public unsafe double? CFracStemF
        {
            get { return _specF->CFracStemF.AsNullable(); }
            set { _specF->CFracStemF = value.AsBlank(); }
        }

        public unsafe double? CFracBranF
        {
            get { return _specF->CFracBranF.AsNullable(); }
            set { _specF->CFracBranF = value.AsBlank(); }
        }

        public unsafe double? CFracBarkF
        {
            get { return _specF->CFracBarkF.AsNullable(); }
            set { _specF->CFracBarkF = value.AsBlank(); }
        }

        public unsafe double? CFracLeafF
        {
            get { return _specF->CFracLeafF.AsNullable(); }
            set { _specF->CFracLeafF = value.AsBlank(); }
        }

        public unsafe double? CFracCortF
        {
            get { return _specF->CFracCortF.AsNullable(); }
            set { _specF->CFracCortF = value.AsBlank(); }
        }

        public unsafe double? CFracFirtF
        {
            get { return _specF->CFracFirtF.AsNullable(); }
            set { _specF->CFracFirtF = value.AsBlank(); }
        }

        /// <summary>
        /// The five turnFrac properties start at Bran, so unlike the CFrac and rFrac groups there
        /// is no Stem entry.
        /// </summary>
        public unsafe double? turnFracBranF
        {
            get { return _specF->turnFracBranF.AsNullable(); }
            set { _specF->turnFracBranF = value.AsBlank(); }
        }

        public unsafe double? turnFracBarkF
        {
            get { return _specF->turnFracBarkF.AsNullable(); }
            set { _specF->turnFracBarkF = value.AsBlank(); }
        }

        public unsafe double? turnFracLeafF
        {
            get { return _specF->turnFracLeafF.AsNullable(); }
            set { _specF->turnFracLeafF = value.AsBlank(); }
        }

        public unsafe double? turnFracCortF
        {
            get { return _specF->turnFracCortF.AsNullable(); }
            set { _specF->turnFracCortF = value.AsBlank(); }
        }

        public unsafe double? turnFracFirtF
        {
            get { return _specF->turnFracFirtF.AsNullable(); }
            set { _specF->turnFracFirtF = value.AsBlank(); }
        }

        /// <summary>
        /// The rFrac group mirrors CFrac: six parts, Stem through Firt, in the same order.
        /// </summary>
        public unsafe double? rFracStemF
        {
            get { return _specF->rFracStemF.AsNullable(); }
            set { _specF->rFracStemF = value.AsBlank(); }
        }

        public unsafe double? rFracBranF
        {
            get { return _specF->rFracBranF.AsNullable(); }
            set { _specF->rFracBranF = value.AsBlank(); }
        }

        public unsafe double? rFracBarkF
        {
            get { return _specF->rFracBarkF.AsNullable(); }
            set { _specF->rFracBarkF = value.AsBlank(); }
        }

        public unsafe double? rFracLeafF
        {
            get { return _specF->rFracLeafF.AsNullable(); }
            set { _specF->rFracLeafF = value.AsBlank(); }
        }

        public unsafe double? rFracCortF
        {
            get { return _specF->rFracCortF.AsNullable(); }
            set { _specF->rFracCortF = value.AsBlank(); }
        }

        public unsafe double? rFracFirtF
        {
            get { return _specF->rFracFirtF.AsNullable(); }
            set { _specF->rFracFirtF = value.AsBlank(); }
        }

        /// <summary>
        /// Twelve bkdnFrac properties, forming a D and R pair for each of Ddwd, Chwd, Blit, Llit,
        /// Codr and Fidr. Unlike InitialForestDebris, names and native fields match one to one.
        /// </summary>
        public unsafe double? bkdnFracDDdwdF
        {
            get { return _specF->bkdnFracDDdwdF.AsNullable(); }
            set { _specF->bkdnFracDDdwdF = value.AsBlank(); }
        }

        public unsafe double? bkdnFracRDdwdF
        {
            get { return _specF->bkdnFracRDdwdF.AsNullable(); }
            set { _specF->bkdnFracRDdwdF = value.AsBlank(); }
        }

        public unsafe double? bkdnFracDChwdF
        {
            get { return _specF->bkdnFracDChwdF.AsNullable(); }
            set { _specF->bkdnFracDChwdF = value.AsBlank(); }
        }

        public unsafe double? bkdnFracRChwdF
        {
            get { return _specF->bkdnFracRChwdF.AsNullable(); }
            set { _specF->bkdnFracRChwdF = value.AsBlank(); }
        }

        public unsafe double? bkdnFracDBlitF
        {
            get { return _specF->bkdnFracDBlitF.AsNullable(); }
            set { _specF->bkdnFracDBlitF = value.AsBlank(); }
        }

        public unsafe double? bkdnFracRBlitF
        {
            get { return _specF->bkdnFracRBlitF.AsNullable(); }
            set { _specF->bkdnFracRBlitF = value.AsBlank(); }
        }

        public unsafe double? bkdnFracDLlitF
        {
            get { return _specF->bkdnFracDLlitF.AsNullable(); }
            set { _specF->bkdnFracDLlitF = value.AsBlank(); }
        }

        public unsafe double? bkdnFracRLlitF
        {
            get { return _specF->bkdnFracRLlitF.AsNullable(); }
            set { _specF->bkdnFracRLlitF = value.AsBlank(); }
        }

        public unsafe double? bkdnFracDCodrF
        {
            get { return _specF->bkdnFracDCodrF.AsNullable(); }
            set { _specF->bkdnFracDCodrF = value.AsBlank(); }
        }

        public unsafe double? bkdnFracRCodrF
        {
            get { return _specF->bkdnFracRCodrF.AsNullable(); }
            set { _specF->bkdnFracRCodrF = value.AsBlank(); }
        }

        public unsafe double? bkdnFracDFidrF
        {
            get { return _specF->bkdnFracDFidrF.AsNullable(); }
            set { _specF->bkdnFracDFidrF = value.AsBlank(); }
        }

        public unsafe double? bkdnFracRFidrF
        {
            get { return _specF->bkdnFracRFidrF.AsNullable(); }
            set { _specF->bkdnFracRFidrF = value.AsBlank(); }
        }

        /// <summary>
        /// The atmsFrac BkdnF group repeats the same twelve D and R pairs, in the same order as the
        /// bkdnFrac group.
        /// </summary>
        public unsafe double? atmsFracDDdwdBkdnF
        {
            get { return _specF->atmsFracDDdwdBkdnF.AsNullable(); }
            set { _specF->atmsFracDDdwdBkdnF = value.AsBlank(); }
        }

        public unsafe double? atmsFracRDdwdBkdnF
        {
            get { return _specF->atmsFracRDdwdBkdnF.AsNullable(); }
            set { _specF->atmsFracRDdwdBkdnF = value.AsBlank(); }
        }

        public unsafe double? atmsFracDChwdBkdnF
        {
            get { return _specF->atmsFracDChwdBkdnF.AsNullable(); }
            set { _specF->atmsFracDChwdBkdnF = value.AsBlank(); }
        }

        public unsafe double? atmsFracRChwdBkdnF
        {
            get { return _specF->atmsFracRChwdBkdnF.AsNullable(); }
            set { _specF->atmsFracRChwdBkdnF = value.AsBlank(); }
        }

        public unsafe double? atmsFracDBlitBkdnF
        {
            get { return _specF->atmsFracDBlitBkdnF.AsNullable(); }
            set { _specF->atmsFracDBlitBkdnF = value.AsBlank(); }
        }

        public unsafe double? atmsFracRBlitBkdnF
        {
            get { return _specF->atmsFracRBlitBkdnF.AsNullable(); }
            set { _specF->atmsFracRBlitBkdnF = value.AsBlank(); }
        }

        public unsafe double? atmsFracDLlitBkdnF
        {
            get { return _specF->atmsFracDLlitBkdnF.AsNullable(); }
            set { _specF->atmsFracDLlitBkdnF = value.AsBlank(); }
        }

        public unsafe double? atmsFracRLlitBkdnF
        {
            get { return _specF->atmsFracRLlitBkdnF.AsNullable(); }
            set { _specF->atmsFracRLlitBkdnF = value.AsBlank(); }
        }

        public unsafe double? atmsFracDCodrBkdnF
        {
            get { return _specF->atmsFracDCodrBkdnF.AsNullable(); }
            set { _specF->atmsFracDCodrBkdnF = value.AsBlank(); }
        }

        public unsafe double? atmsFracRCodrBkdnF
        {
            get { return _specF->atmsFracRCodrBkdnF.AsNullable(); }
            set { _specF->atmsFracRCodrBkdnF = value.AsBlank(); }
        }

        public unsafe double? atmsFracDFidrBkdnF
        {
            get { return _specF->atmsFracDFidrBkdnF.AsNullable(); }
            set { _specF->atmsFracDFidrBkdnF = value.AsBlank(); }
        }

        public unsafe double? atmsFracRFidrBkdnF
        {
            get { return _specF->atmsFracRFidrBkdnF.AsNullable(); }
            set { _specF->atmsFracRFidrBkdnF = value.AsBlank(); }
        }

        /// <summary>
        /// A byte-backed flag: only 1 reads as true, and setting stores 1 or 0.
        /// </summary>
        public unsafe bool bkdnSensMulcF
        {
            get { return _specF->bkdnSensMulcF == 1; }
            set { _specF->bkdnSensMulcF = (byte)(value ? 1 : 0); }
        }

        /// <summary>
        /// bkdnSensTempF and bkdnSensRainF are nullable doubles, unlike the bool bkdnSensMulcF
        /// beside them.
        /// </summary>
        public unsafe double? bkdnSensTempF
        {
            get { return _specF->bkdnSensTempF.AsNullable(); }
            set { _specF->bkdnSensTempF = value.AsBlank(); }
        }

        public unsafe double? bkdnSensRainF
        {
            get { return _specF->bkdnSensRainF.AsNullable(); }
            set { _specF->bkdnSensRainF = value.AsBlank(); }
        }

        /// <summary>
        /// Each product getter builds a new Product from the address of an embedded field, not from
        /// a copy of it. The seven products use fuel, papr, pack, furn, fibr, cons and resi.
        /// </summary>
        public unsafe Product FuelProduct
        {
            get { return new Product(&_specF->fuel); }
        }

        public unsafe Product PaperProduct
        {
            get { return new Product(&_specF->papr); }
        }

        public unsafe Product PackagingProduct
        {
            get { return new Product(&_specF->pack); }
        }

        public unsafe Product FurnitureProduct
        {
            get { return new Product(&_specF->furn); }
        }

        public unsafe Product FibreProduct
        {
            get { return new Product(&_specF->fibr); }
        }

        public unsafe Product ConstructionProduct
        {
            get { return new Product(&_specF->cons); }
        }

        public unsafe Product ResidueProduct
        {
            get { return new Product(&_specF->resi); }
        }

        /// <summary>
        /// Six allocation series, Stem through Firt, each a new TimeSeries built on the address of
        /// its embedded field. Repeated gets return separate objects over the same data.
        /// </summary>
        public unsafe TimeSeries allocStemF
        {
            get { return new TimeSeries(&_specF->allocStemF); }
        }

        public unsafe TimeSeries allocBranF
        {
            get { return new TimeSeries(&_specF->allocBranF); }
        }

        public unsafe TimeSeries allocBarkF
        {
            get { return new TimeSeries(&_specF->allocBarkF); }
        }

        public unsafe TimeSeries allocLeafF
        {
            get { return new TimeSeries(&_specF->allocLeafF); }
        }

        public unsafe TimeSeries allocCortF
        {
            get { return new TimeSeries(&_specF->allocCortF); }
        }

        public unsafe TimeSeries allocFirtF
        {
            get { return new TimeSeries(&_specF->allocFirtF); }
        }

        /// <summary>
        /// stemDensity follows the same pattern as the alloc series.
        /// </summary>
        public unsafe TimeSeries stemDensity
        {
            get { return new TimeSeries(&_specF->stemDensity); }
        }

        
        /// <summary>
        /// Wraps this SpecF's own stdInitDebrF with the same InitialForestDebris type used for a
        /// plot's initial debris. Its properties therefore carry the same name-to-field mapping.
        /// </summary>
        public unsafe InitialForestDebris stdInitDebrF
        {
            get { return new InitialForestDebris(&_specF->stdInitDebrF); }
        }

        /// <summary>
        /// Works the same way for stdInitProdF through InitialForestProducts. Edits here change the
        /// standard values stored in this SpecF.
        /// </summary>
        public unsafe InitialForestProducts stdInitProdF
        {
            get { return new InitialForestProducts(&_specF->stdInitProdF); }
        }
    }
}
