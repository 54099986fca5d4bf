/*
 * Maps each of the seventeen named service site-preparation values to the domain member with the
 * same name. The switch matches by name rather than by underlying integer, so the two enums can
 * number their members differently. The domain enum must still keep a member for every case.
 */
using System;

namespace BRIVARA.WebServices.Translators
{
    internal static class SitePreparationTranslator
    {
        /// <summary>
        /// The result depends only on from; no state is read or written.
        /// </summary>
        public static BRIVARA.Domain.SitePreparationEnum Translate(BRIVARA.WebServices.BRIVARAService.SitePreparationEnum from)
        {
            switch (from)
            {
                // Blank and None are separate members with separate domain targets. Neither is
                // read as missing, and neither makes the method throw.
                case BRIVARAService.SitePreparationEnum.Blank:
                    return Domain.SitePreparationEnum.Blank;
                case BRIVARAService.SitePreparationEnum.None:
                    return Domain.SitePreparationEnum.None;
                case BRIVARAService.SitePreparationEnum.Graz:
                    return Domain.SitePreparationEnum.Graz;
                case BRIVARAService.SitePreparationEnum.BurnGrass:
                    return Domain.SitePreparationEnum.BurnGrass;
                case BRIVARAService.SitePreparationEnum.SpotWeed:
                    return Domain.SitePreparationEnum.SpotWeed;
                case BRIVARAService.SitePreparationEnum.StripWeed:
                    return Domain.SitePreparationEnum.StripWeed;
                case BRIVARAService.SitePreparationEnum.BlanketWeed:
                    return Domain.SitePreparationEnum.BlanketWeed;
                case BRIVARAService.SitePreparationEnum.StripBlanket:
                    return Domain.SitePreparationEnum.StripBlanket;
                // Combined values such as GrazSpot, GrazStrip and GrazBlanket each map to their
                // own single domain member and are not split into parts here.
                case BRIVARAService.SitePreparationEnum.GrazSpot:
                    return Domain.SitePreparationEnum.GrazSpot;
                case BRIVARAService.SitePreparationEnum.GrazStrip:
                    return Domain.SitePreparationEnum.GrazStrip;
                case BRIVARAService.SitePreparationEnum.GrazBlanket:
                    return Domain.SitePreparationEnum.GrazBlanket;
                case BRIVARAService.SitePreparationEnum.BroadBurn:
                    return Domain.SitePreparationEnum.BroadBurn;
                case BRIVARAService.SitePreparationEnum.WindrowBurn:
                    return Domain.SitePreparationEnum.WindrowBurn;
                case BRIVARAService.SitePreparationEnum.ChopperRoll:
                    return Domain.SitePreparationEnum.ChopperRoll;
                case BRIVARAService.SitePreparationEnum.Slash:
                    return Domain.SitePreparationEnum.Slash;
                case BRIVARAService.SitePreparationEnum.BroadWindrow:
                    return Domain.SitePreparationEnum.BroadWindrow;
                case BRIVARAService.SitePreparationEnum.BrdWindBlank:
                    return Domain.SitePreparationEnum.BrdWindBlank;
            }
            // Reached only by a value that matches none of the seventeen cases, such as an integer
            // cast that is not a defined member. The exception carries the parameter name from,
            // the rejected value and the full name of the service enum type.
            throw new ArgumentOutOfRangeException("from", from, string.Format("Invalid {0}", typeof(BRIVARA.WebServices.BRIVARAService.SitePreparationEnum).FullName));
        }
    }
}
