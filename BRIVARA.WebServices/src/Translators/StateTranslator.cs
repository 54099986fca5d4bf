/*
 * Converts the service proxy's state enum into the domain StateEnum, matching Blank and each of
 * the eight state or territory members to the domain member of the same name.
 */
using System;
using BRIVARA.Domain;
using SFromBRIVARAService = BRIVARA.WebServices.BRIVARAService.StateEnum;

namespace BRIVARA.WebServices.Translators
{
    /// <summary>
    /// Translator for the <see cref="BRIVARA.Domain.StateEnum"/> type.
    /// </summary>
    internal static class StateTranslator
    {
        public static StateEnum Translate(SFromBRIVARAService from)
        {
            switch (from)
            {
                case SFromBRIVARAService.Blank: return StateEnum.Blank;
                case SFromBRIVARAService.ACT: return StateEnum.ACT;
                case SFromBRIVARAService.NSW: return StateEnum.NSW;
                case SFromBRIVARAService.NT: return StateEnum.NT;
                case SFromBRIVARAService.Qld: return StateEnum.Qld;
                case SFromBRIVARAService.SA: return StateEnum.SA;
                case SFromBRIVARAService.Tas: return StateEnum.Tas;
                case SFromBRIVARAService.Vic: return StateEnum.Vic;
                case SFromBRIVARAService.WA: return StateEnum.WA;
                // Every member listed above has its own case, so only a value the proxy enum does
                // not define, or one added later on the service side, reaches this throw; the
                // message names the proxy enum type through typeof.
                default: throw new ArgumentOutOfRangeException("from", from,
                    "Invalid " + typeof(SFromBRIVARAService));
            }
        }
    }
}
