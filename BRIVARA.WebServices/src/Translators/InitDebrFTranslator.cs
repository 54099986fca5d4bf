/*
 * Copies the service proxy's initial debris fractions into a new domain InitDebrF, field by field,
 * for SpeciesTranslator to attach as a species' standard initial debris values.
 */
using BRIVARA.Domain;
using SFromBRIVARAService = BRIVARA.WebServices.BRIVARAService.InitDebrF;

namespace BRIVARA.WebServices.Translators
{
    /// <summary>
    /// Translator for the <see cref="BRIVARA.Domain.InitDebrF"/> type.
    /// </summary>
    internal static class InitDebrFTranslator
    {
        public static InitDebrF Translate(SFromBRIVARAService from)
        {
            // A missing debris block is passed on as null rather than as an object of zeros, so
            // callers must check the stdInitDebrF property for null.
            if (from == null)
            {
                return null;
            }

            // Each of the twelve values is copied unchanged, one d and one r variant for each of
            // six debris pools; a field added to either type must be added here by hand.
            return new InitDebrF
            {
                dDdwdCMInitF = from.dDdwdCMInitF,
                rDdwdCMInitF = from.rDdwdCMInitF,
                dChwdCMInitF = from.dChwdCMInitF,
                rChwdCMInitF = from.rChwdCMInitF,
                dBlitCMInitF = from.dBlitCMInitF,
                rBlitCMInitF = from.rBlitCMInitF,
                dLlitCMInitF = from.dLlitCMInitF,
                rLlitCMInitF = from.rLlitCMInitF,
                dCodrCMInitF = from.dCodrCMInitF,
                rCodrCMInitF = from.rCodrCMInitF,
                dFidrCMInitF = from.dFidrCMInitF,
                rFidrCMInitF = from.rFidrCMInitF
            };
        }
    }
}
