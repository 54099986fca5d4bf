/*
 * Declares two event types built from nullable fractions and multipliers. Thin holds fraction
 * groups for Stem, Bran, Bark, Leaf, Cort, Firt and several litter and debris pools, and Term
 * holds four fractions. Thin.IsClearing tests whether a given affected fraction and each checked
 * group's fractions sum to one.
 */
using System;
using System.NCAS.Foundation;
using System.Xml.Serialization;

namespace BRIVARA.Domain
{
    #region Versbose Classes used for Development

    [Serializable]
    public class Thin : FullCAMEvent
    {
        /// <summary>
        /// Null means unset, and a null inside any group that IsClearing sums makes that group's
        /// test fail.
        /// </summary>
        public double? fracAfctThin { get; set; }
        public double? fracStemToDdwdThin { get; set; }
        public double? fracStemToFuelThin { get; set; }
        public double? fracStemToPaprThin { get; set; }
        public double? fracStemToPackThin { get; set; }
        public double? fracStemToFurnThin { get; set; }
        public double? fracStemToFibrThin { get; set; }
        public double? fracStemToConsThin { get; set; }
        public double? fracStemToResiThin { get; set; }
        public double? fracBranToDdwdThin { get; set; }
        public double? fracBranToFuelThin { get; set; }
        public double? fracBranToPaprThin { get; set; }
        public double? fracBranToPackThin { get; set; }
        public double? fracBranToFurnThin { get; set; }
        public double? fracBranToFibrThin { get; set; }
        public double? fracBranToConsThin { get; set; }
        public double? fracBranToResiThin { get; set; }
        public double? fracBarkToBlitThin { get; set; }
        public double? fracBarkToFuelThin { get; set; }
        public double? fracBarkToPaprThin { get; set; }
        public double? fracBarkToResiThin { get; set; }
        public double? fracLeafToLlitThin { get; set; }
        public double? fracLeafToFuelThin { get; set; }
        public double? fracCortToCodrThin { get; set; }
        public double? fracCortToFuelThin { get; set; }
        public double? fracFirtToFidrThin { get; set; }
        public double? fracDdwdToFuelThin { get; set; }
        public double? fracChwdToFuelThin { get; set; }
        public double? fracBlitToFuelThin { get; set; }
        public double? fracLlitToFuelThin { get; set; }

        public bool replaceStemsThin { get; set; }
        public bool useBioAgeAdjThin { get; set; }
        public double? remvAvgAgeMultThin { get; set; }
        public double? remvMaxAgeMultThin { get; set; }
        public double? remvOffsetThin { get; set; }
        public double? multStemThin { get; set; }
        public double? multBranThin { get; set; }
        public double? multBarkThin { get; set; }
        public double? multLeafThin { get; set; }
        public double? multFirtThin { get; set; }
        public double? multCortThin { get; set; }
        public double? boostYrsThin { get; set; }

        /// <summary>
        /// Takes the affected fraction as a parameter instead of reading fracAfctThin, so the
        /// caller chooses which value is tested.
        /// </summary>
        public bool IsClearing(double? fracAfct)
        {
            // Lifted addition yields null if any operand is null, and + binds tighter than ??, so
            // a group with one unset fraction counts as 0 and fails. Example: Stem fractions of
            // 0.5, 0.3, 0.2 and five zeros sum to 1.0 and pass; leaving fracStemToResiThin null
            // makes the group fail.
            var condStemThin = (fracStemToDdwdThin + fracStemToFuelThin + fracStemToPaprThin +
                                fracStemToPackThin + fracStemToFurnThin +
                                fracStemToFibrThin + fracStemToConsThin + fracStemToResiThin ?? 0) >= 0.999999999;
            var condBranThin = (fracBranToDdwdThin + fracBranToFuelThin + fracBranToPaprThin +
                                fracBranToPackThin + fracBranToFurnThin +
                                fracBranToFibrThin + fracBranToConsThin + fracBranToResiThin ?? 0) >= 0.999999999;
            var condBarkThin = (fracBarkToBlitThin + fracBarkToFuelThin +
                                fracBarkToPaprThin + fracBarkToResiThin ?? 0) >= 0.999999999;
            var condLeafThin = (fracLeafToLlitThin + fracLeafToFuelThin ?? 0) >= 0.999999999;
            var condCortThin = (fracCortToCodrThin + fracCortToFuelThin ?? 0) >= 0.999999999;
            var condFirtThin = ((fracFirtToFidrThin ?? 0) >= 0.999999999);

            // The 0.999999999 threshold tolerates floating-point rounding: 0.1 added ten times
            // gives 0.9999999999999999 and still passes. The affected fraction and every group
            // must pass. The Ddwd, Chwd, Blit and Llit to fuel fractions are not part of this
            // test.
            if (((fracAfct ?? 0) >= 0.999999999) && (condStemThin && condBranThin && condBarkThin && condLeafThin) &&
                condCortThin && condFirtThin)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        
    }

    [Serializable]
    public class Term : FullCAMEvent
    {
        /// <summary>
        /// Null means unset; nothing in this type reads these values.
        /// </summary>
        public double? fracDDdwdFTerm { get; set; }
        public double? fracRDdwdFTerm { get; set; }
        public double? fracDCodrFTerm { get; set; }
        public double? fracRCodrFTerm { get; set; }
    }
    #endregion
}
