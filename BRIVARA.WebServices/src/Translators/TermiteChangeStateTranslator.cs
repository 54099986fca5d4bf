/*
 * Converts the service proxy's termite change state enum into the domain TermiteChangeStateEnum,
 * so On and Off map directly to On and Off.
 */
using System;

using BRIVARA.Domain;

using SFromBRIVARA = BRIVARA.WebServices.BRIVARAService.TermiteChangeStateEnum;

namespace BRIVARA.WebServices.Translators
{
    /// <summary>
    /// Translator for the <see cref="BRIVARA.Domain.TermiteChangeStateEnum"/>
    /// type.
    /// </summary>
    internal static class TermiteChangeStateTranslator
    {
        public static TermiteChangeStateEnum Translate(SFromBRIVARA from)
        {
            switch (from)
            {
                case SFromBRIVARA.On: return TermiteChangeStateEnum.On;
                case SFromBRIVARA.Off: return TermiteChangeStateEnum.Off;
                // There is no default state: a value other than On or Off throws
                // ArgumentOutOfRangeException with the parameter name and the value.
                default: throw new ArgumentOutOfRangeException("from", from,
                    "Invalid BRIVARA.WebServices.NCASTService.TermiteChangeStateEnum");
            }
        }
    }
}
