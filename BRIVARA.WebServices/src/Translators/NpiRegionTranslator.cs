/*
 * Maps each of the sixteen named service NPI region values to the domain member with the same
 * name. The switch matches by name, not by underlying integer, so the two enums may number their
 * members differently. The domain enum must nonetheless keep a member for every case, or this file
 * will not compile.
 */
using System;

namespace BRIVARA.WebServices.Translators
{
    internal static class NpiRegionTranslator
    {
        public static BRIVARA.Domain.NpiRegionEnum Translate(BRIVARA.WebServices.BRIVARAService.NPIRegionEnum from)
        {
            switch (from)
            {
                // Blank is a named member and maps to the domain Blank; it is not treated as
                // missing, and it does not make the method throw.
                case BRIVARAService.NPIRegionEnum.Blank:
                    return Domain.NpiRegionEnum.Blank;
                case BRIVARAService.NPIRegionEnum.WA:
                    return Domain.NpiRegionEnum.WA;
                case BRIVARAService.NPIRegionEnum.Tas:
                    return Domain.NpiRegionEnum.Tas;
                case BRIVARAService.NPIRegionEnum.GreenTri:
                    return Domain.NpiRegionEnum.GreenTri;
                case BRIVARAService.NPIRegionEnum.Lofty:
                    return Domain.NpiRegionEnum.Lofty;
                case BRIVARAService.NPIRegionEnum.CentVic:
                    return Domain.NpiRegionEnum.CentVic;
                case BRIVARAService.NPIRegionEnum.Murray:
                    return Domain.NpiRegionEnum.Murray;
                case BRIVARAService.NPIRegionEnum.CentGipp:
                    return Domain.NpiRegionEnum.CentGipp;
                case BRIVARAService.NPIRegionEnum.Bombala:
                    return Domain.NpiRegionEnum.Bombala;
                case BRIVARAService.NPIRegionEnum.SouthTbl:
                    return Domain.NpiRegionEnum.SouthTbl;
                case BRIVARAService.NPIRegionEnum.CentTbl:
                    return Domain.NpiRegionEnum.CentTbl;
                case BRIVARAService.NPIRegionEnum.NthTbl:
                    return Domain.NpiRegionEnum.NthTbl;
                case BRIVARAService.NPIRegionEnum.NthCoast:
                    return Domain.NpiRegionEnum.NthCoast;
                case BRIVARAService.NPIRegionEnum.SEQld:
                    return Domain.NpiRegionEnum.SEQld;
                case BRIVARAService.NPIRegionEnum.NthQld:
                    return Domain.NpiRegionEnum.NthQld;
                case BRIVARAService.NPIRegionEnum.NT:
                    return Domain.NpiRegionEnum.NT;
            }
            // Reached only by a value that matches none of the sixteen cases, for example an
            // integer cast that is not a defined member. The exception carries the parameter name
            // from, the rejected value and the service enum's full type name.
            throw new ArgumentOutOfRangeException("from", from, string.Format("Invalid {0}", typeof(BRIVARA.WebServices.BRIVARAService.NPIRegionEnum).FullName));
        }
    }
}
