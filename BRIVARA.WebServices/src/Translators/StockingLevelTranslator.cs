/*
 * Converts the service proxy's stocking level enum into the domain StockingLevelEnum by matching
 * Low, Medium and High to the members of the same name.
 */
using System;

using BRIVARA.Domain;

using SFromBRIVARA = BRIVARA.WebServices.BRIVARAService.StockingLevelEnum;

namespace BRIVARA.WebServices.Translators
{
    /// <summary>
    /// Translator for the <see cref="BRIVARA.Domain.StockingLevelEnum"/>
    /// type.
    /// </summary>
    internal static class StockingLevelTranslator
    {
        public static StockingLevelEnum Translate(SFromBRIVARA from)
        {
            switch (from)
            {
                case SFromBRIVARA.Low: return StockingLevelEnum.Low;
                case SFromBRIVARA.Medium: return StockingLevelEnum.Medium;
                case SFromBRIVARA.High: return StockingLevelEnum.High;
                // Values other than the three listed throw ArgumentOutOfRangeException carrying
                // the parameter name and the value, instead of mapping to a default level.
                default: throw new ArgumentOutOfRangeException("from", from,
                    "Invalid BRIVARA.WebServices.NCASTService.StockingLevelEnum");
            }
        }
    }
}
