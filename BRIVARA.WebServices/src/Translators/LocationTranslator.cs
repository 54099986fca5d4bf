/*
 * Turns a service state/region tuple into a domain LocationTuple. Item1 goes through
 * StateTranslator and Item2 through NpiRegionTranslator, which throws for an unnamed region. A
 * null tuple gives null.
 */
using System;

namespace BRIVARA.WebServices.Translators
{
    internal static class LocationTranslator
    {
        public static BRIVARA.Domain.LocationTuple Translate(Tuple<BRIVARA.WebServices.BRIVARAService.StateEnum, BRIVARA.WebServices.BRIVARAService.NPIRegionEnum> from)
        {
            if (from == null)
            {
                return null;
            }

            Domain.LocationTuple to = new Domain.LocationTuple
            {
                State = StateTranslator.Translate(from.Item1),
                NpiRegion = NpiRegionTranslator.Translate(from.Item2)
            };

            return to;
        }
    }
}
