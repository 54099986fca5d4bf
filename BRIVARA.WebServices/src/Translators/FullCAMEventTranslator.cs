/*
 * Converts FullCAM event records from the service into domain classes of the same names, with one
 * Translate overload per event type chosen at compile time by the argument's static type. Every
 * overload returns null for null input. Otherwise it builds a new domain object, copying plain
 * members by name and passing enum-typed members through the enum translators. If one of those
 * translators throws on an unrecognised value, translating the whole event throws. Numbers are
 * copied as given, with no range checks and no check that fractions add up to one.
 */
namespace BRIVARA.WebServices.Translators
{
    /// <summary>
    /// The class holds no fields, so results depend only on the argument passed in.
    /// </summary>
    internal static class FullCAMEventTranslator
    {
        /// <summary>
        /// For FFrc, nmEV and constFFrc are copied while tEV and tFFrc are translated. tFFrc goes
        /// through ForestFractionTypeTranslator, which throws for any value other than FracConst
        /// and FracTYF.
        /// </summary>
        public static BRIVARA.Domain.FFrc Translate(BRIVARA.WebServices.BRIVARAService.FFrc from)
        {
            // A null input gives a null result rather than an exception, so callers must allow for
            // a null domain event.
            if (from == null)
            {
                return null;
            }

            Domain.FFrc to = new Domain.FFrc
            {
                nmEV = from.nmEV,
                tEV = FullCAMEventTypeTranslator.Translate(from.tEV),
                tFFrc = ForestFractionTypeTranslator.Translate(from.tFFrc),
                constFFrc = from.constFFrc
            };

            return to;
        }

        /// <summary>
        /// For Thin, tEV is the only translated member. Every other member, including the
        /// fractions, flags, multipliers and boostYrsThin, is copied unchanged under the same name.
        /// A member added to the service class is ignored until a line for it is added to the
        /// initializer.
        /// </summary>
        public static BRIVARA.Domain.Thin Translate(BRIVARA.WebServices.BRIVARAService.Thin from)
        {
            if (from == null)
            {
                return null;
            }

            // Each fraction is copied on its own. For example, a reply with fracStemToFuelThin 0.6
            // and fracStemToPaprThin 0.6 passes through as it is, even though the stem fractions
            // then add up to 1.2.
            Domain.Thin to = new Domain.Thin
            {
                nmEV = from.nmEV,
                tEV = FullCAMEventTypeTranslator.Translate(from.tEV),
                fracAfctThin = from.fracAfctThin,
                fracStemToDdwdThin = from.fracStemToDdwdThin,
                fracStemToFuelThin = from.fracStemToFuelThin,
                fracStemToPaprThin = from.fracStemToPaprThin,
                fracStemToPackThin = from.fracStemToPackThin,
                fracStemToFurnThin = from.fracStemToFurnThin,
                fracStemToFibrThin = from.fracStemToFibrThin,
                fracStemToConsThin = from.fracStemToConsThin,
                fracStemToResiThin = from.fracStemToResiThin,
                fracBranToDdwdThin = from.fracBranToDdwdThin,
                fracBranToFuelThin = from.fracBranToFuelThin,
                fracBranToPaprThin = from.fracBranToPaprThin,
                fracBranToPackThin = from.fracBranToPackThin,
                fracBranToFurnThin = from.fracBranToFurnThin,
                fracBranToFibrThin = from.fracBranToFibrThin,
                fracBranToConsThin = from.fracBranToConsThin,
                fracBranToResiThin = from.fracBranToResiThin,
                fracBarkToBlitThin = from.fracBarkToBlitThin,
                fracBarkToFuelThin = from.fracBarkToFuelThin,
                fracBarkToPaprThin = from.fracBarkToPaprThin,
                fracBarkToResiThin = from.fracBarkToResiThin,
                fracLeafToLlitThin = from.fracLeafToLlitThin,
                fracLeafToFuelThin = from.fracLeafToFuelThin,
                fracCortToCodrThin = from.fracCortToCodrThin,
                fracCortToFuelThin = from.fracCortToFuelThin,
                fracFirtToFidrThin = from.fracFirtToFidrThin,
                fracDdwdToFuelThin = from.fracDdwdToFuelThin,
                fracChwdToFuelThin = from.fracChwdToFuelThin,
                fracBlitToFuelThin = from.fracBlitToFuelThin,
                fracLlitToFuelThin = from.fracLlitToFuelThin,
                replaceStemsThin = from.replaceStemsThin,
                useBioAgeAdjThin = from.useBioAgeAdjThin,
                remvAvgAgeMultThin = from.remvAvgAgeMultThin,
                remvMaxAgeMultThin = from.remvMaxAgeMultThin,
                remvOffsetThin = from.remvOffsetThin,
                multStemThin = from.multStemThin,
                multBranThin = from.multBranThin,
                multBarkThin = from.multBarkThin,
                multLeafThin = from.multLeafThin,
                multFirtThin = from.multFirtThin,
                multCortThin = from.multCortThin,
                boostYrsThin = from.boostYrsThin
            };

            return to;
        }

        /// <summary>
        /// PlnF translates two enum members: tEV, and tStemPlnF through InitStemTypeTranslator,
        /// which throws for anything other than Mass or Volume. The age, volume and mass values are
        /// copied as given.
        /// </summary>
        public static BRIVARA.Domain.PlnF Translate(BRIVARA.WebServices.BRIVARAService.PlnF from)
        {
            if (from == null)
            {
                return null;
            }

            Domain.PlnF to = new Domain.PlnF
            {
                nmEV = from.nmEV,
                tEV = FullCAMEventTypeTranslator.Translate(from.tEV),
                tStemPlnF = InitStemTypeTranslator.Translate(from.tStemPlnF),
                agePlnF = from.agePlnF,
                stemVolPlnF = from.stemVolPlnF,
                stemMPlnF = from.stemMPlnF,
                branMPlnF = from.branMPlnF,
                barkMPlnF = from.barkMPlnF,
                leafMPlnF = from.leafMPlnF,
                cortMPlnF = from.cortMPlnF,
                firtMPlnF = from.firtMPlnF
            };

            return to;
        }

        /// <summary>
        /// For TmtF, type1On and type2On are copied along with the other values and are not
        /// consulted. Every value therefore arrives whatever the flags say.
        /// </summary>
        public static BRIVARA.Domain.TmtF Translate(BRIVARA.WebServices.BRIVARAService.TmtF from)
        {
            if (from == null)
            {
                return null;
            }

            Domain.TmtF to = new Domain.TmtF
            {
                nmEV = from.nmEV,
                tEV = FullCAMEventTypeTranslator.Translate(from.tEV),
                type1On = from.type1On,
                ageAdvTmtF = from.ageAdvTmtF,
                advPeriodTmtF = from.advPeriodTmtF,
                type2On = from.type2On,
                yieldMultTmtF = from.yieldMultTmtF
            };

            return to;
        }

        /// <summary>
        /// Chop and Term share one shape: the name, a translated tEV and four fractions copied
        /// unchanged.
        /// </summary>
        public static BRIVARA.Domain.Chop Translate(BRIVARA.WebServices.BRIVARAService.Chop from)
        {
            if (from == null)
            {
                return null;
            }

            Domain.Chop to = new Domain.Chop
            {
                nmEV = from.nmEV,
                tEV = FullCAMEventTypeTranslator.Translate(from.tEV),
                fracDDdwdFChop = from.fracDDdwdFChop,
                fracRDdwdFChop = from.fracRDdwdFChop,
                fracDBarkFChop = from.fracDBarkFChop,
                fracRBarkFChop = from.fracRBarkFChop
            };

            return to;
        }

        public static BRIVARA.Domain.Term Translate(BRIVARA.WebServices.BRIVARAService.Term from)
        {
            if (from == null)
            {
                return null;
            }

            // Term copies its four fractions directly, just as Chop does above.
            Domain.Term to = new Domain.Term
            {
                nmEV = from.nmEV,
                tEV = FullCAMEventTypeTranslator.Translate(from.tEV),
                fracDDdwdFTerm = from.fracDDdwdFTerm,
                fracRDdwdFTerm = from.fracRDdwdFTerm,
                fracDCodrFTerm = from.fracDCodrFTerm,
                fracRCodrFTerm = from.fracRCodrFTerm
            };

            return to;
        }

        /// <summary>
        /// FirF is the largest mapping. tEV is its only translated member, and the ToAtms and
        /// ToInrt fractions, fracLeafRegrowFirF and useBioAgeAdjFirF are copied unchanged by name.
        /// </summary>
        public static BRIVARA.Domain.FirF Translate(BRIVARA.WebServices.BRIVARAService.FirF from)
        {
            if (from == null)
            {
                return null;
            }

            // As with Thin, a member left out of this initializer keeps the domain class's default
            // value instead of the service value.
            Domain.FirF to = new Domain.FirF
            {
                nmEV = from.nmEV,
                tEV = FullCAMEventTypeTranslator.Translate(from.tEV),
                fracAfctFirF = from.fracAfctFirF,
                fracStemToAtmsFirF = from.fracStemToAtmsFirF,
                fracBranToAtmsFirF = from.fracBranToAtmsFirF,
                fracBarkToAtmsFirF = from.fracBarkToAtmsFirF,
                fracLeafToAtmsFirF = from.fracLeafToAtmsFirF,
                fracStemToDdwdFirF = from.fracStemToDdwdFirF,
                fracBranToDdwdFirF = from.fracBranToDdwdFirF,
                fracBarkToBlitFirF = from.fracBarkToBlitFirF,
                fracLeafToLlitFirF = from.fracLeafToLlitFirF,
                fracCortToCodrFirF = from.fracCortToCodrFirF,
                fracFirtToFidrFirF = from.fracFirtToFidrFirF,
                fracDDdwdToAtmsFirF = from.fracDDdwdToAtmsFirF,
                fracRDdwdToAtmsFirF = from.fracRDdwdToAtmsFirF,
                fracDChwdToAtmsFirF = from.fracDChwdToAtmsFirF,
                fracRChwdToAtmsFirF = from.fracRChwdToAtmsFirF,
                fracDBlitToAtmsFirF = from.fracDBlitToAtmsFirF,
                fracRBlitToAtmsFirF = from.fracRBlitToAtmsFirF,
                fracDLlitToAtmsFirF = from.fracDLlitToAtmsFirF,
                fracRLlitToAtmsFirF = from.fracRLlitToAtmsFirF,
                fracDCodrToAtmsFirF = from.fracDCodrToAtmsFirF,
                fracRCodrToAtmsFirF = from.fracRCodrToAtmsFirF,
                fracDFidrToAtmsFirF = from.fracDFidrToAtmsFirF,
                fracRFidrToAtmsFirF = from.fracRFidrToAtmsFirF,
                fracDDdwdToInrtFirF = from.fracDDdwdToInrtFirF,
                fracRDdwdToInrtFirF = from.fracRDdwdToInrtFirF,
                fracDChwdToInrtFirF = from.fracDChwdToInrtFirF,
                fracRChwdToInrtFirF = from.fracRChwdToInrtFirF,
                fracDBlitToInrtFirF = from.fracDBlitToInrtFirF,
                fracRBlitToInrtFirF = from.fracRBlitToInrtFirF,
                fracDLlitToInrtFirF = from.fracDLlitToInrtFirF,
                fracRLlitToInrtFirF = from.fracRLlitToInrtFirF,
                fracDCodrToInrtFirF = from.fracDCodrToInrtFirF,
                fracRCodrToInrtFirF = from.fracRCodrToInrtFirF,
                fracDFidrToInrtFirF = from.fracDFidrToInrtFirF,
                fracRFidrToInrtFirF = from.fracRFidrToInrtFirF,
                fracLeafRegrowFirF = from.fracLeafRegrowFirF,
                useBioAgeAdjFirF = from.useBioAgeAdjFirF
            };

            return to;
        }
    }
}
