/*
 * Converts the service's growth-mode enum into the domain enum through a switch that carries the
 * two listed members across and rejects every other value with an out-of-range exception.
 */
using System;

using BRIVARA.Domain;

namespace BRIVARA.WebServices.Translators
{
    internal static class GrowthModeEnumTranslator
    {
        public static GrowthModeEnum Translate(BRIVARAService.GrthModeEnum from)
        {
            switch (from)
            {
                // Blank maps to Blank, not to an error.
                case BRIVARAService.GrthModeEnum.Blank:
                    return GrowthModeEnum.Blank;
                case BRIVARAService.GrthModeEnum.Yield:
                    return GrowthModeEnum.Yield;
                // Any value without a case, such as an integer cast to the enum, throws here.
                default:
                    throw new ArgumentOutOfRangeException("from", from, "Invalid BRIVARA.WebServices.BRIVARAService.GrthModeEnum");
            }

        }
    }
}
