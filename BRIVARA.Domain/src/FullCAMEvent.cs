namespace BRIVARA.Domain
{
    using System;

    /// <summary>
    /// Generic Event class to accommodate all FullCAM event types.
    /// </summary>
    [Serializable]
    public class FullCAMEvent
    {
        /// <summary>
        /// Gets or sets the event type.
        /// </summary>
        /// <value>
        /// The event type.
        /// </value>
        public FullCAMEventTypeEnum tEV { get; set; }

        /// <summary>
        /// Gets or sets the event name.
        /// </summary>
        /// <value>
        /// The event name.
        /// </value>
        public string nmEV { get; set; }
    }

    /// <summary>
    /// Planting Event
    /// </summary>
    [Serializable]
    public class PlnF : FullCAMEvent
    {
        /// <summary>
        /// Species to plant
        /// </summary>
        public SpecF spPlnF { get; set; }

        /// <summary>
        /// Initial Stem Type
        /// </summary>
        public InitStemTypeEnum tStemPlnF { get; set; }

        /// <summary>
        /// Initial age
        /// </summary>
        public double? agePlnF { get; set; }

        /// <summary>
        /// Initial Merchantable Volume (if RootStock)
        /// </summary>
        public double? stemVolPlnF { get; set; }

        /// <summary>
        /// Initial Merchantable Mass (if RootStock)
        /// </summary>
        public double? stemMPlnF { get; set; }

        /// <summary>
        /// Initial Branch Mass (if RootStock)
        /// </summary>
        public double? branMPlnF { get; set; }

        /// <summary>
        /// Initial Bark Mass (If RootStock)
        /// </summary>
        public double? barkMPlnF { get; set; }

        /// <summary>
        /// Initial Leaf Mass (if RootStock)
        /// </summary>
        public double? leafMPlnF { get; set; }

        /// <summary>
        /// Initial Coarse Root Mass (If TimeZero)
        /// </summary>
        public double? cortMPlnF { get; set; }

        /// <summary>
        /// Initial Fine Root Mass (If TimeZero)
        /// </summary>
        public double? firtMPlnF { get; set; }
    }

    /// <summary>
    /// Forest fraction event
    /// </summary>
    [Serializable]
    public class FFrc : FullCAMEvent
    {
        /// <summary>
        /// Forest Fraction type
        /// </summary>
        public ForestFractionTypeEnum tFFrc { get; set; }

        /// <summary>
        /// Forest Fraction Percentage
        /// </summary>
        public double? constFFrc { get; set; }
    }

    /// <summary>
    /// Treatment Event
    /// </summary>
    [Serializable]
    public class TmtF : FullCAMEvent
    {
        /// <summary>
        /// Advancement treatment on/off
        /// </summary>
        public bool type1On { get; set; }

        /// <summary>
        /// Years in Advancement
        /// </summary>
        public double? ageAdvTmtF { get; set; }

        /// <summary>
        /// Catch-up period
        /// </summary>
        public double? advPeriodTmtF { get; set; }

        /// <summary>
        /// Thinning treatment - on/off
        /// </summary>
        public bool type2On { get; set; }

        /// <summary>
        /// Production at culmination of treatment (%)
        /// </summary>
        public double? yieldMultTmtF { get; set; }
    }

    /// <summary>
    /// Fire Event
    /// </summary>
    [Serializable]
    public class FirF : FullCAMEvent
    {
        /// <summary>
        /// Fraction of Vegetation Affected
        /// </summary>
        public double? fracAfctFirF { get; set; }

        /// <summary>
        /// Fraction of Stem Transferred to Air
        /// </summary>
        public double? fracStemToAtmsFirF { get; set; }

        /// <summary>
        /// Fraction of Branch Transferred to Air
        /// </summary>
        public double? fracBranToAtmsFirF { get; set; }

        /// <summary>
        /// Fraction of Bark Transferred to Air
        /// </summary>
        public double? fracBarkToAtmsFirF { get; set; }

        /// <summary>
        /// Fraction of Leaf Transferred to Air
        /// </summary>
        public double? fracLeafToAtmsFirF { get; set; }

        /// <summary>
        /// Fraction of Stem Transferred to DDWD
        /// </summary>
        public double? fracStemToDdwdFirF { get; set; }

        /// <summary>
        /// Fraction of Branch Transferred to DDWD
        /// </summary>
        public double? fracBranToDdwdFirF { get; set; }

        /// <summary>
        /// Fraction of Bark Transferred to BLIT
        /// </summary>
        public double? fracBarkToBlitFirF { get; set; }

        /// <summary>
        /// Fraction of Leaf Transferred to LLIT
        /// </summary>
        public double? fracLeafToLlitFirF { get; set; }

        /// <summary>
        /// Fraction of Coarse Roots Transferred to CODR
        /// </summary>
        public double? fracCortToCodrFirF { get; set; }

        /// <summary>
        /// Fraction of Fine Roots Transferred to FIDR
        /// </summary>
        public double? fracFirtToFidrFirF { get; set; }

        /// <summary>
        /// Fraction of Stem from DDWD Transferred to Air
        /// </summary>
        public double? fracDDdwdToAtmsFirF { get; set; }

        /// <summary>
        /// Fraction of Stem from RDDWD Transferred to Air
        /// </summary>
        public double? fracRDdwdToAtmsFirF { get; set; }

        /// <summary>
        /// Fraction of Branch from DCHWD Transferred to Air
        /// </summary>
        public double? fracDChwdToAtmsFirF { get; set; }

        /// <summary>
        /// Fraction of Branch from RCHWD Transferred to Air
        /// </summary>
        public double? fracRChwdToAtmsFirF { get; set; }

        /// <summary>
        /// Fraction of Bark from DBLIT Transferred to Air
        /// </summary>
        public double? fracDBlitToAtmsFirF { get; set; }

        /// <summary>
        /// Fraction of Bark from RBLIT Transferred to Air
        /// </summary>
        public double? fracRBlitToAtmsFirF { get; set; }

        /// <summary>
        /// Fraction of Leaf from DLLIT Transferred to Air
        /// </summary>
        public double? fracDLlitToAtmsFirF { get; set; }

        /// <summary>
        /// Fraction of Leaf from RLLIT Transferred to Air
        /// </summary>
        public double? fracRLlitToAtmsFirF { get; set; }

        /// <summary>
        /// Fraction of Coarse Roots from DCODR Transferred to Air
        /// </summary>
        public double? fracDCodrToAtmsFirF { get; set; }

        /// <summary>
        /// Fraction of Coarse Roots from RCODR Transferred to Air
        /// </summary>
        public double? fracRCodrToAtmsFirF { get; set; }

        /// <summary>
        /// Fraction of Fine Roots from FIDR Transferred to Air
        /// </summary>
        public double? fracDFidrToAtmsFirF { get; set; }

        /// <summary>
        /// Fraction of Fine Roots from RFIDR Transferred to Air
        /// </summary>
        public double? fracRFidrToAtmsFirF { get; set; }

        /// <summary>
        /// Fraction of DDWD Transferred to Inert Debris
        /// </summary>
        public double? fracDDdwdToInrtFirF { get; set; }

        /// <summary>
        /// Fraction of RDDWD Transferred to Inert Debris
        /// </summary>
        public double? fracRDdwdToInrtFirF { get; set; }

        /// <summary>
        /// Fraction of DCHWD Transferred to Inert Debris
        /// </summary>
        public double? fracDChwdToInrtFirF { get; set; }

        /// <summary>
        /// Fraction of RCHWD Transferred to Inert Debris
        /// </summary>
        public double? fracRChwdToInrtFirF { get; set; }

        /// <summary>
        /// Fraction of DBLIT Transferred to Inert Debris
        /// </summary>
        public double? fracDBlitToInrtFirF { get; set; }

        /// <summary>
        /// Fraction of RBLIT Transferred to Inert Debris
        /// </summary>
        public double? fracRBlitToInrtFirF { get; set; }

        /// <summary>
        /// Fraction of DLLIT Transferred to Inert Debris
        /// </summary>
        public double? fracDLlitToInrtFirF { get; set; }

        /// <summary>
        /// Fraction of RLLIT Transferred to Inert Debris
        /// </summary>
        public double? fracRLlitToInrtFirF { get; set; }

        /// <summary>
        /// Fraction of DCODR Transferred to Inert Debris
        /// </summary>
        public double? fracDCodrToInrtFirF { get; set; }

        /// <summary>
        /// Fraction of RCODR Transferred to Inert Debris
        /// </summary>
        public double? fracRCodrToInrtFirF { get; set; }

        /// <summary>
        /// Fraction of DFIDR Transferred to Inert Debris
        /// </summary>
        public double? fracDFidrToInrtFirF { get; set; }

        /// <summary>
        /// Fraction of RFIDR Transferred to Inert Debris
        /// </summary>
        public double? fracRFidrToInrtFirF { get; set; }

        /// <summary>
        /// Leaf Regrowth Curve
        /// </summary>
        public double? fracLeafRegrowFirF { get; set; }

        /// <summary>
        /// Use Biological Age Adjustment (BAA)
        /// </summary>
        public bool useBioAgeAdjFirF { get; set; }

        /// <summary>
        /// Determines whether the event clears the site for the specified affected fraction.
        /// </summary>
        /// <param name="fracAfct">The fraction of vegetation affected.</param>
        /// <returns>Whether the event is clearing or not.</returns>
        public bool IsClearing(double fracAfct)
        {
            // Clearing the site requires all of the following conditions to be met:
            if (fracAfct >= 0.999999999 &&
                fracStemToAtmsFirF + fracStemToDdwdFirF >= 0.999999999 &&
                fracBranToAtmsFirF + fracBranToDdwdFirF >= 0.999999999 &&
                fracBarkToAtmsFirF + fracBarkToBlitFirF >= 0.999999999 &&
                fracLeafToAtmsFirF + fracLeafToLlitFirF >= 0.999999999 &&
                fracCortToCodrFirF >= 0.999999999 &&
                fracFirtToFidrFirF >= 0.999999999)
            {
                // Every check must reach 0.999999999 rather than exactly 1, so small
                // floating-point shortfalls still count. For example, a stem split of 0.6 to air
                // and 0.4 to DDWD counts as clearing. Any null fraction makes its sum null, the
                // comparison false, and the event not clearing.
                return true;
            }

            return false;
        }
    }

    /// <summary>
    /// Chop and Drop Event
    /// </summary>
    [Serializable]
    public class Chop : FullCAMEvent
    {
        /// <summary>
        /// Fraction of Dead Trunk Transferred to DDWD
        /// </summary>
        public double? fracDDdwdFChop { get; set; }

        /// <summary>
        /// Fraction of Dead Roots Transferred to DDWD
        /// </summary>
        public double? fracRDdwdFChop { get; set; }

        /// <summary>
        /// Fraction of Dead Trunk Bark Transferred to DBLIT
        /// </summary>
        public double? fracDBarkFChop { get; set; }

        /// <summary>
        /// Fraction of Dead Roots Bark Transferred to DBLIT
        /// </summary>
        public double? fracRBarkFChop { get; set; }
    }
}
