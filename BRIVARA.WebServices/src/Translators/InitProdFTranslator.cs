/*
 * Copies the service proxy's initial product fractions into a new domain InitProdF, field by
 * field, for SpeciesTranslator to attach as a species' standard initial product values.
 */
using BRIVARA.Domain;
using SFromBRIVARAService = BRIVARA.WebServices.BRIVARAService.InitProdF;

namespace BRIVARA.WebServices.Translators
{
    /// <summary>
    /// Translator for the <see cref="BRIVARA.Domain.InitProdF"/> type.
    /// </summary>
    internal static class InitProdFTranslator
    {
        public static InitProdF Translate(SFromBRIVARAService from)
        {
            // A null input yields null, so a species without initial product data keeps a null
            // stdInitProdF instead of failing the whole species translation.
            if (from == null)
            {
                return null;
            }

            // Fourteen values are copied unchanged: seven product categories, each with a plain
            // fraction and an Lf fraction; no scaling, checking or summing takes place.
            return new InitProdF
            {
                fuelCMInitF = from.fuelCMInitF,
                paprCMInitF = from.paprCMInitF,
                packCMInitF = from.packCMInitF,
                furnCMInitF = from.furnCMInitF,
                fibrCMInitF = from.fibrCMInitF,
                consCMInitF = from.consCMInitF,
                resiCMInitF = from.resiCMInitF,
                fuelLfCMInitF = from.fuelLfCMInitF,
                paprLfCMInitF = from.paprLfCMInitF,
                packLfCMInitF = from.packLfCMInitF,
                furnLfCMInitF = from.furnLfCMInitF,
                fibrLfCMInitF = from.fibrLfCMInitF,
                consLfCMInitF = from.consLfCMInitF,
                resiLfCMInitF = from.resiLfCMInitF
            };
        }
    }
}
