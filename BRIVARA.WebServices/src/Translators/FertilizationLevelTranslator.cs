/*
 * Converts the service proxy's fertilization level enum into the domain FertilizationLevelEnum by
 * matching Low, Medium and High to the members of the same name.
 */
using System;

using BRIVARA.Domain;

using SFromBRIVARA = BRIVARA.WebServices.BRIVARAService.FertilizationLevelEnum;

namespace BRIVARA.WebServices.Translators
{
    /// <summary>
    /// Translator for the <see cref="BRIVARA.Domain.FertilizationLevelEnum"/>
    /// type.
    /// </summary>
    internal static class FertilizationLevelTranslator
    {
        public static FertilizationLevelEnum Translate(SFromBRIVARA from)
        {
            switch (from)
            {
                case SFromBRIVARA.Low: return FertilizationLevelEnum.Low;
                case SFromBRIVARA.Medium: return FertilizationLevelEnum.Medium;
                case SFromBRIVARA.High: return FertilizationLevelEnum.High;
                // Unmatched values throw ArgumentOutOfRangeException naming the parameter and the
                // offending value, so a new member added on the service side shows up as an error
                // rather than a silent default.
                default: throw new ArgumentOutOfRangeException("from", from,
                    "Invalid " + typeof(SFromBRIVARA));
            }
        }
    }
}
