/*
 * Maps the service-side date origin enum onto the domain enum case by case, so Calendar and Sprout
 * keep their names; any other value throws ArgumentOutOfRangeException naming the parameter from.
 */
using System;

namespace BRIVARA.WebServices.Translators
{
    static class DateOriginEnumTranslator
    {
        public static BRIVARA.Domain.DateOriginEnum Translate(BRIVARAService.DateOriginEnum from)
        {
            switch (from)
            {
                case BRIVARAService.DateOriginEnum.Calendar: return BRIVARA.Domain.DateOriginEnum.Calendar;
                case BRIVARAService.DateOriginEnum.Sprout: return BRIVARA.Domain.DateOriginEnum.Sprout;
                default: throw new ArgumentOutOfRangeException("from", from, "Invalid BRIVARA.WebServices.BRIVARAService.DateOriginEnum");
            }
        }
    }
}
