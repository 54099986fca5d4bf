namespace PELSALIA.FullCAM
{
    /// <summary>
    /// The species type values for tree species in the Type field of the Species lookup table
    /// </summary>
    public enum SpeciesTypeEnum
    {
        /// <summary>
        /// Tree species like Araucaria cunninghamii - hoop pine - from FSVC.gdb Species table where Type field has the value 1
        /// </summary>
        Tree = 1
    }

    /// <summary>
    /// The plantation types used in prescribed planting
    /// </summary>
    public enum PlantationTypeEnum
    {
        /// <summary>
        /// To be used
        /// </summary>
        Blank = 0,
        /// <summary>
        /// To be used
        /// </summary>
        Other = 1,
        /// <summary>
        /// A type of plantation
        /// </summary>
        Softwood = 2,
        /// <summary>
        /// A type of plantation
        /// </summary>
        Hardwood = 3
    }

    /// <summary>
    /// To flag a color as invalid or unspecified
    /// </summary>
    public enum TColor
    {
        /// <summary>
        /// The color is invalid or unspecified
        /// </summary>
        clMin = -2147483648,
        /// <summary>
        /// The color is invalid or unspecified
        /// </summary>
        clMax = 0x7FFFFFFF
    }
}
