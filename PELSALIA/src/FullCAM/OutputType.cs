using System;
using System.Xml.Serialization;


namespace PELSALIA.FullCAM
{
    #region Output Enums
    /// <summary>
    /// The output scaling type enumeration
    /// </summary>
    public enum OutputScalingTypeEnum
    {
        /// <summary>
        /// Outputs are added
        /// </summary>
        Adds = 0,
        /// <summary>
        /// Outputs are averaged
        /// </summary>
        Averages = 1,
        /// <summary>
        /// Outputs are the same
        /// </summary>
        Same = 2
    }

    /// <summary>
    /// The output category for output type 0
    /// </summary>
    public enum OutputCategory0Enum
    {
        /// <summary>
        /// Outputs are independent
        /// </summary>
        Indept = 0,
        /// <summary>
        /// Outputs are of type carbon
        /// </summary>
        Carbon = 1
    }

    /// <summary>
    /// the output category for output type 1
    /// </summary>
    public enum OutputCategory1Enum
    {
        /// <summary>
        /// Outputs are of type forest and agriculture
        /// </summary>
        ForestAgriculture = 1,
        /// <summary>
        /// Outputs are of type forest
        /// </summary>
        Forest = 2
    }

    /// <summary>
    /// the output category for output type 2
    /// </summary>
    public enum OutputCategory2Enum
    {
        /// <summary>
        /// Not applicable
        /// </summary>
        NotApplicable = 0,
        /// <summary>
        /// Outputs are of type plantation
        /// </summary>
        Plantation = 1,
        /// <summary>
        /// Outputs are of type debris
        /// </summary>
        Debr = 2
    }
    #endregion

    #region Output Class enums
    /// <summary>
    /// the output class
    /// </summary>
    public enum OutputClassEnum
    {
        /// <summary>
        /// No output class
        /// </summary>
        Nothing = 0,
        /// <summary>
        /// The output class is total
        /// </summary>
        Total = 1,
        /// <summary>
        /// The output class is base flow
        /// </summary>
        BaseFlow = 2,
        /// <summary>
        /// The output class is leak
        /// </summary>
        Leak = 3
    }
    #endregion

    #region Output Type enums
    /// <summary>
    /// The output type enumeration
    /// </summary>
    public enum OutputTypeEnum
    {
        /// <summary>
        /// Debris Outputs - CM x Debr x Atms x Fire x F
        /// </summary>
        debrCMF = 73,
        /// <summary>
        /// Tree outputs - CM x Tree x Atms x F
        /// </summary>
        treeCM = 23,
        /// <summary>
        /// Tree outputs CM x Tree x Atms x Fire x F
        /// </summary>
        flowCMTreeAtmsFireF = 40,
        /// <summary>
        /// Debris Outputs - CM x Debr x Atms x Fire x F
        /// </summary>
        flowCMDebrAtmsFireF = 87,
        /// <summary>
        /// Total ecosystem carbon, tC/ha
        /// </summary>
        FUTr_TotalEcosystemCarbon = 120,
        /// <summary>
        /// Above-ground biomass stocks, dmt/ha
        /// </summary>
        AvgABGB_BiomassStocks = 121,
        /// <summary>
        /// Above-ground biomass growth rates, t/ha/yr
        /// </summary>
        AvgABGB_GrowthRates = 122,
        /// <summary>
        /// Mean annual increment, m3/ha/yr
        /// </summary>
        AvgABGB_MAI = 123
    }
    #endregion
}
