/*
 * Converts the service's end-product values into the domain end-product enum, one case per service
 * member.
 */
using System;
using BRIVARA.Domain;

namespace BRIVARA.WebServices.Translators
{
    internal static class EndProductTranslator
    {
        /// <summary>
        /// Members are matched by name, not by number, so the result does not depend on how the
        /// domain enum numbers Blank, Pulpwood, Sawlog and Firewood.
        /// </summary>
        public static EndProductEnum Translate(BRIVARA.WebServices.BRIVARAService.EndProductEnum from)
        {
            switch (from)
            {
                case BRIVARA.WebServices.BRIVARAService.EndProductEnum.Blank:
                    return EndProductEnum.Blank;

                case BRIVARA.WebServices.BRIVARAService.EndProductEnum.Firewood:
                    return EndProductEnum.Firewood;

                case BRIVARA.WebServices.BRIVARAService.EndProductEnum.Pulpwood:
                    return EndProductEnum.Pulpwood;

                case BRIVARA.WebServices.BRIVARAService.EndProductEnum.Sawlog:
                    return EndProductEnum.Sawlog;

                // A value with no named member, such as (EndProductEnum)7 cast from an integer,
                // throws instead of falling back to Blank.
                default:
                    throw new ArgumentOutOfRangeException("from", from, "Invalid BRIVARA.WebServices.BRIVARAService.EndProductEnum");
            }
        }
    }
}
