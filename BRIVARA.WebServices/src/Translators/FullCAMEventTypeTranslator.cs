/*
 * Converts each of the service's seven event types into the domain FullCAM event type of the same
 * name. The service namespace is imported, so EventT is written unqualified here.
 */
using System;
using BRIVARA.Domain;
using BRIVARA.WebServices.BRIVARAService;

namespace BRIVARA.WebServices.Translators
{
    internal static class FullCAMEventTypeTranslator
    {
        /// <summary>
        /// Matching is by member name rather than by numeric value, so PlnF (0) through Term (6)
        /// keep their meaning whatever numbers the domain enum uses.
        /// </summary>
        public static FullCAMEventTypeEnum Translate(EventT from)
        {
            switch (from)
            {
                case EventT.Chop:
                    return FullCAMEventTypeEnum.Chop;

                case EventT.FFrc:
                    return FullCAMEventTypeEnum.FFrc;

                case EventT.FirF:
                    return FullCAMEventTypeEnum.FirF;

                case EventT.PlnF:
                    return FullCAMEventTypeEnum.PlnF;

                case EventT.Term:
                    return FullCAMEventTypeEnum.Term;

                case EventT.Thin:
                    return FullCAMEventTypeEnum.Thin;

                case EventT.TmtF:
                    return FullCAMEventTypeEnum.TmtF;

                // An unnamed value such as (EventT)9 is rejected, and the exception carries that
                // value.
                default:
                    throw new ArgumentOutOfRangeException("from", from, "Invalid BRIVARA.WebServices.BRIVARAService.EventT");
            }
        }
    }
}
