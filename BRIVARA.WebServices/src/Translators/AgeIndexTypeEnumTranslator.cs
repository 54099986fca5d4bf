/*
 * Converts the service proxy's age index enum into the domain AgeIndexTypeEnum by matching members
 * of the same name, so SpeciesTranslator can fill a species' AgeIndexType without exposing proxy
 * types.
 */
using System;
using BRIVARA.Domain;
using SFromBRIVARA = BRIVARA.WebServices.BRIVARAService.AgeIxTypeEnum;

namespace BRIVARA.WebServices.Translators
{
    /// <summary>
    /// Translator for the <see cref="BRIVARA.Domain.AgeIndexTypeEnum"/>
    /// type.
    /// </summary>
    internal static class AgeIndexTypeEnumTranslator
    {
        public static AgeIndexTypeEnum Translate(SFromBRIVARA from)
        {
            switch (from)
            {
                case SFromBRIVARA.AvgAge: return AgeIndexTypeEnum.AvgAge;
                case SFromBRIVARA.MaxAge: return AgeIndexTypeEnum.MaxAge;
                // Any value other than AvgAge or MaxAge, such as an undefined integer cast to the
                // proxy enum, throws instead of falling back to a default.
                default: throw new ArgumentOutOfRangeException("from", from,
                    "Invalid " + typeof(SFromBRIVARA));
            }
        }
    }
}
