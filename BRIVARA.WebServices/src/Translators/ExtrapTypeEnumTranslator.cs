/*
 * Converts the service's extrapolation enum into the domain enum through one static switch,
 * matching each listed member by name and throwing for any value without a case.
 */
using System;

using BRIVARA.Domain;

namespace BRIVARA.WebServices.Translators
{
    internal static class ExtrapTypeEnumTranslator
    {
        public static ExtrapolationTypeEnum Translate(BRIVARAService.ExtrapTypeEnum from)
        {
            switch (from)
            {
                case BRIVARAService.ExtrapTypeEnum.NearestYr:
                    return ExtrapolationTypeEnum.NearestYr;
                case BRIVARAService.ExtrapTypeEnum.AvgYr:
                    return ExtrapolationTypeEnum.AvgYr;
                // Any value without a case, such as an integer cast to the enum, throws here.
                default:
                    throw new ArgumentOutOfRangeException("from", from, "Invalid BRIVARA.WebServices.BRIVARAService.ExtrapTypeEnum");
            }
        }
    }
}
