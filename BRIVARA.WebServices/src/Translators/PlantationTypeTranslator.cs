/*
 * Converts the service proxy's plantation type enum into the domain PlantationTypeEnum, matching
 * Blank, Other, Softwood and Hardwood to the members of the same name.
 */
using System;
using BRIVARA.Domain;
using SFromBRIVARA = BRIVARA.WebServices.BRIVARAService.PlantationTypeEnum;

namespace BRIVARA.WebServices.Translators
{
    /// <summary>
    /// Translator for the <see cref="PlantationTypeEnum"/> type.
    /// </summary>
    internal static class PlantationTypeTranslator
    {
        public static PlantationTypeEnum Translate(SFromBRIVARA from)
        {
            switch (from)
            {
                case SFromBRIVARA.Blank: return PlantationTypeEnum.Blank;
                case SFromBRIVARA.Other: return PlantationTypeEnum.Other;
                case SFromBRIVARA.Softwood: return PlantationTypeEnum.Softwood;
                case SFromBRIVARA.Hardwood: return PlantationTypeEnum.Hardwood;
                // Blank has its own case and is returned as a value, so only values outside the
                // four listed members reach this throw.
                default: throw new ArgumentOutOfRangeException("from", from,
                    "Invalid " + typeof(SFromBRIVARA));
            }
        }
    }
}
