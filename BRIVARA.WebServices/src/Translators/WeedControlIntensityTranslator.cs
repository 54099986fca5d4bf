/*
 * Converts the service proxy's weed control intensity enum into the domain
 * WeedControlIntensityEnum by matching Light, Normal and Heavy to the members of the same name.
 */
using System;

using BRIVARA.Domain;

using SFromBRIVARA = BRIVARA.WebServices.BRIVARAService.WeedControlIntensityEnum;

namespace BRIVARA.WebServices.Translators
{
    /// <summary>
    /// Translator for the <see cref="BRIVARA.Domain.WeedControlIntensityEnum"/>
    /// type.
    /// </summary>
    internal static class WeedControlIntensityTranslator
    {
        public static WeedControlIntensityEnum Translate(SFromBRIVARA from)
        {
            switch (from)
            {
                case SFromBRIVARA.Light: return WeedControlIntensityEnum.Light;
                case SFromBRIVARA.Normal: return WeedControlIntensityEnum.Normal;
                case SFromBRIVARA.Heavy: return WeedControlIntensityEnum.Heavy;
                // Any value outside Light, Normal and Heavy throws ArgumentOutOfRangeException
                // carrying the parameter name and the value, so no intensity is assumed by
                // default.
                default: throw new ArgumentOutOfRangeException("from", from,
                     "Invalid BRIVARA.WebServices.NCASTService.WeedControlIntensityEnum");
            }
        }
    }
}
