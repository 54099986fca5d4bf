/*
 * Wraps a native initial-conditions struct and its three embedded parts through raw pointers, so
 * every read and write goes directly to unmanaged memory rather than to managed copies.
 * InitialConditions holds the outer Init pointer and hands out InitialForestSpecies,
 * InitialForestDebris and InitialForestProducts wrappers that point at fields inside that same
 * struct, so a change made through any of them is seen by all. LoadFromSpecies fills those parts
 * from a Species, then scales the tree and debris values by a fraction. Getters convert native
 * doubles to nullable values and setters convert them back.
 */
namespace PELSALIA.FullCAM
{
    using PELSALIA.Utilities;
    using System.Diagnostics;
    using System.Runtime;



    /// <summary>
    /// A view over an Init struct that this class neither allocates nor frees. The pointer must
    /// stay valid for as long as this object, or any wrapper taken from it, is in use.
    /// </summary>
    public class InitialConditions
    {
        /// <summary>
        /// Hidden from debugger variable windows, so inspect the data through the public
        /// properties.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private unsafe Init* _init;

        /// <summary>
        /// Stores the pointer as given, with no null check. A bad pointer is not caught here and
        /// only shows up when a member dereferences it.
        /// </summary>
        internal unsafe InitialConditions(Init* init)
        {
            _init = init;
        }

        /// <summary>
        /// Each get builds a new wrapper around the address of initTreeF inside the Init struct.
        /// Two calls therefore give distinct objects that share one piece of native memory.
        /// </summary>
        public unsafe InitialForestSpecies InitialForestSpecies
        {
            get { return new InitialForestSpecies(&_init->initTreeF); }
        }

        public unsafe InitialForestDebris InitialForestDebris
        {
            get { return new InitialForestDebris(&_init->initDebrF); }
        }

        public unsafe InitialForestProducts InitialForestProducts
        {
            get { return new InitialForestProducts(&_init->initProdF); }
        }

        /// <summary>
        /// Passes each part of the Init struct, together with the matching std part of spec, to
        /// Module1, records treeExistsInit, then multiplies the tree and debris fields by frFrac.
        /// Product values are not scaled. Example: with frFrac 0.25 and a stemMInitF of 80 after
        /// the calls, stemMInitF ends at 20. An frFrac of 1 leaves the values as they are, and 0
        /// zeroes every scaled field.
        /// </summary>
        public unsafe void LoadFromSpecies(Species spec, bool treeExistsInit, double frFrac)
        {
            // Each call gets the destination part first and the species' std counterpart second;
            // zh is also given the whole Spec pointer.
            Module1.zh(&_init->initTreeF, &spec._spec.Get()->stdInitTreeF, spec._spec.Get());
            Module1.zg(&_init->initProdF, &spec._spec.Get()->stdInitProdF);
            Module1.zf(&_init->initDebrF, &spec._spec.Get()->stdInitDebrF);
            // Written to the outer Init struct, not to initTreeF, so
            // InitialForestSpecies.treeExistsInit reads a separate byte that this line does not
            // change.
            _init->treeExistsInit = treeExistsInit;
            // Scaling must follow the Module1 calls so that it applies to the values present after
            // them. The thirteen tree fields cover six masses, stemVolInitF and six fractions.
            _init->initTreeF.stemMInitF *= frFrac;
            _init->initTreeF.branMInitF *= frFrac;
            _init->initTreeF.barkMInitF *= frFrac;
            _init->initTreeF.leafMInitF *= frFrac;
            _init->initTreeF.cortMInitF *= frFrac;
            _init->initTreeF.firtMInitF *= frFrac;
            _init->initTreeF.stemVolInitF *= frFrac;
            _init->initTreeF.stemFracInitF *= frFrac;
            _init->initTreeF.branFracInitF *= frFrac;
            _init->initTreeF.barkFracInitF *= frFrac;
            _init->initTreeF.leafFracInitF *= frFrac;
            _init->initTreeF.cortFracInitF *= frFrac;
            _init->initTreeF.firtFracInitF *= frFrac;
            // The same factor applies to all twelve debris fields, in the same order as the
            // InitialForestDebris properties.
            _init->initDebrF.fstWdMInitF *= frFrac;
            _init->initDebrF.fstBrM1InitF *= frFrac;
            _init->initDebrF.fstBrM2InitF *= frFrac;
            _init->initDebrF.fstNoMInitF *= frFrac;
            _init->initDebrF.scndWdMInitF *= frFrac;
            _init->initDebrF.scndBrM1InitF *= frFrac;
            _init->initDebrF.scndBrM2InitF *= frFrac;
            _init->initDebrF.scndNoMInitF *= frFrac;
            _init->initDebrF.dBlitMInitF *= frFrac;
            _init->initDebrF.dLlitMInitF *= frFrac;
            _init->initDebrF.dCodrMInitF *= frFrac;
            _init->initDebrF.dFidrMInitF *= frFrac;
        }
    }

    

    /// <summary>
    /// A view over an InitTreeF struct, such as the one InitialConditions.InitialForestSpecies
    /// points into. Like its parent, it owns no memory.
    /// </summary>
    public class InitialForestSpecies
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private unsafe InitTreeF* _initTreeF;

        internal unsafe InitialForestSpecies(InitTreeF* initTreeF)
        {
            _initTreeF = initTreeF;
        }

        /// <summary>
        /// The native flag is a byte, and only the value 1 reads as true, so a stored 2 reads as
        /// false. Writes store exactly 0 or 1.
        /// </summary>
        public unsafe bool treeExistsInit
        {
            get { return _initTreeF->treeExistsInit == 1; }
            set { _initTreeF->treeExistsInit = (byte)(value ? 1 : 0); }
        }

        /// <summary>
        /// Reads convert the native double with AsNullable and writes convert back with AsBlank.
        /// Every double? property in these classes follows the same pattern.
        /// </summary>
        public unsafe double? maxTreeAgeInit
        {
            get { return _initTreeF->maxTreeAgeInit.AsNullable(); }
            set { _initTreeF->maxTreeAgeInit = value.AsBlank(); }
        }

        public unsafe double? avgTreeAgeInit
        {
            get { return _initTreeF->avgTreeAgeInit.AsNullable(); }
            set { _initTreeF->avgTreeAgeInit = value.AsBlank(); }
        }

        /// <summary>
        /// Plain casts in both directions, so an int with no InitStemTypeEnum member comes back as
        /// an unnamed enum value rather than being rejected.
        /// </summary>
        public unsafe InitStemTypeEnum tInitStem
        {
            get { return (InitStemTypeEnum)_initTreeF->tInitStem; }
            set { _initTreeF->tInitStem = (int)value; }
        }

        public unsafe double? stemMInitF
        {
            get { return _initTreeF->stemMInitF.AsNullable(); }
            set { _initTreeF->stemMInitF = value.AsBlank(); }
        }

        public unsafe double? branMInitF
        {
            get { return _initTreeF->branMInitF.AsNullable(); }
            set { _initTreeF->branMInitF = value.AsBlank(); }
        }

        public unsafe double? barkMInitF
        {
            get { return _initTreeF->barkMInitF.AsNullable(); }
            set { _initTreeF->barkMInitF = value.AsBlank(); }
        }

        public unsafe double? leafMInitF
        {
            get { return _initTreeF->leafMInitF.AsNullable(); }
            set { _initTreeF->leafMInitF = value.AsBlank(); }
        }

        public unsafe double? cortMInitF
        {
            get { return _initTreeF->cortMInitF.AsNullable(); }
            set { _initTreeF->cortMInitF = value.AsBlank(); }
        }

        public unsafe double? firtMInitF
        {
            get { return _initTreeF->firtMInitF.AsNullable(); }
            set { _initTreeF->firtMInitF = value.AsBlank(); }
        }

        public unsafe double? stemVolInitF
        {
            get { return _initTreeF->stemVolInitF.AsNullable(); }
            set { _initTreeF->stemVolInitF = value.AsBlank(); }
        }

        public unsafe double? stemFracInitF
        {
            get { return _initTreeF->stemFracInitF.AsNullable(); }
            set { _initTreeF->stemFracInitF = value.AsBlank(); }
        }

        public unsafe double? branFracInitF
        {
            get { return _initTreeF->branFracInitF.AsNullable(); }
            set { _initTreeF->branFracInitF = value.AsBlank(); }
        }

        public unsafe double? barkFracInitF
        {
            get { return _initTreeF->barkFracInitF.AsNullable(); }
            set { _initTreeF->barkFracInitF = value.AsBlank(); }
        }

        public unsafe double? leafFracInitF
        {
            get { return _initTreeF->leafFracInitF.AsNullable(); }
            set { _initTreeF->leafFracInitF = value.AsBlank(); }
        }

        public unsafe double? cortFracInitF
        {
            get { return _initTreeF->cortFracInitF.AsNullable(); }
            set { _initTreeF->cortFracInitF = value.AsBlank(); }
        }

        public unsafe double? firtFracInitF
        {
            get { return _initTreeF->firtFracInitF.AsNullable(); }
            set { _initTreeF->firtFracInitF = value.AsBlank(); }
        }
    }

    /// <summary>
    /// A view over an InitDebrF struct. Its public property names do not match the native fields
    /// they touch, so check the mapping before adding or renaming members.
    /// </summary>
    public class InitialForestDebris
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private unsafe InitDebrF* _initDebrF;

        internal unsafe InitialForestDebris(InitDebrF* initDebrF)
        {
            _initDebrF = initDebrF;
        }

        /// <summary>
        /// Properties map to fields in declaration order. The four dDdwd/rDdwd/dChwd/rChwd
        /// properties map to fstWdMInitF, fstBrM1InitF, fstBrM2InitF and fstNoMInitF. The next four
        /// map to the scnd fields, and the last four map to dBlit, dLlit, dCodr and dFidr.
        /// </summary>
        public unsafe double? dDdwdCMInitF
        {
            get { return _initDebrF->fstWdMInitF.AsNullable(); }
            set { _initDebrF->fstWdMInitF = value.AsBlank(); }
        }

        public unsafe double? rDdwdCMInitF
        {
            get { return _initDebrF->fstBrM1InitF.AsNullable(); }
            set { _initDebrF->fstBrM1InitF = value.AsBlank(); }
        }

        public unsafe double? dChwdCMInitF
        {
            get { return _initDebrF->fstBrM2InitF.AsNullable(); }
            set { _initDebrF->fstBrM2InitF = value.AsBlank(); }
        }

        public unsafe double? rChwdCMInitF
        {
            get { return _initDebrF->fstNoMInitF.AsNullable(); }
            set { _initDebrF->fstNoMInitF = value.AsBlank(); }
        }

        public unsafe double? dBlitCMInitF
        {
            get { return _initDebrF->scndWdMInitF.AsNullable(); }
            set { _initDebrF->scndWdMInitF = value.AsBlank(); }
        }

        public unsafe double? rBlitCMInitF
        {
            get { return _initDebrF->scndBrM1InitF.AsNullable(); }
            set { _initDebrF->scndBrM1InitF = value.AsBlank(); }
        }

        public unsafe double? dLlitCMInitF
        {
            get { return _initDebrF->scndBrM2InitF.AsNullable(); }
            set { _initDebrF->scndBrM2InitF = value.AsBlank(); }
        }

        public unsafe double? rLlitCMInitF
        {
            get { return _initDebrF->scndNoMInitF.AsNullable(); }
            set { _initDebrF->scndNoMInitF = value.AsBlank(); }
        }

        /// <summary>
        /// dCodrCMInitF is backed by dBlitMInitF, and dFidrCMInitF by dCodrMInitF, so a
        /// similar-looking field name does not mean the same field.
        /// </summary>
        public unsafe double? dCodrCMInitF
        {
            get { return _initDebrF->dBlitMInitF.AsNullable(); }
            set { _initDebrF->dBlitMInitF = value.AsBlank(); }
        }

        public unsafe double? rCodrCMInitF
        {
            get { return _initDebrF->dLlitMInitF.AsNullable(); }
            set { _initDebrF->dLlitMInitF = value.AsBlank(); }
        }

        public unsafe double? dFidrCMInitF
        {
            get { return _initDebrF->dCodrMInitF.AsNullable(); }
            set { _initDebrF->dCodrMInitF = value.AsBlank(); }
        }

        /// <summary>
        /// Backed by dFidrMInitF, the last of the twelve fields that LoadFromSpecies scales by
        /// frFrac.
        /// </summary>
        public unsafe double? rFidrCMInitF
        {
            get { return _initDebrF->dFidrMInitF.AsNullable(); }
            set { _initDebrF->dFidrMInitF = value.AsBlank(); }
        }
    }
}
