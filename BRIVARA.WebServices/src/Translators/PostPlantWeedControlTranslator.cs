/*
 * Converts the service's post-planting weed control value into the domain PostPlantWeedControlEnum
 * with an explicit case for each member rather than a numeric cast, so the two enums may differ in
 * order or underlying numbers without breaking the mapping. Each case maps a member to the domain
 * member of the same name.
 */
using System;

namespace BRIVARA.WebServices.Translators
{
    static class PostPlantWeedControlTranslator
    {
        public static BRIVARA.Domain.PostPlantWeedControlEnum Translate(BRIVARAService.PostPlantingWeedControlEnum from)
        {
            switch (from)
            {
                case BRIVARAService.PostPlantingWeedControlEnum.Blank: return BRIVARA.Domain.PostPlantWeedControlEnum.Blank;
                case BRIVARAService.PostPlantingWeedControlEnum.None: return BRIVARA.Domain.PostPlantWeedControlEnum.None;
                case BRIVARAService.PostPlantingWeedControlEnum.ManStrip: return BRIVARA.Domain.PostPlantWeedControlEnum.ManStrip;
                case BRIVARAService.PostPlantingWeedControlEnum.ManBlanket: return BRIVARA.Domain.PostPlantWeedControlEnum.ManBlanket;
                case BRIVARAService.PostPlantingWeedControlEnum.ManHand: return BRIVARA.Domain.PostPlantWeedControlEnum.ManHand;
                case BRIVARAService.PostPlantingWeedControlEnum.ManHerb: return BRIVARA.Domain.PostPlantWeedControlEnum.ManHerb;
                case BRIVARAService.PostPlantingWeedControlEnum.StripMow: return BRIVARA.Domain.PostPlantWeedControlEnum.StripMow;
                case BRIVARAService.PostPlantingWeedControlEnum.StripHerb: return BRIVARA.Domain.PostPlantWeedControlEnum.StripHerb;
                case BRIVARAService.PostPlantingWeedControlEnum.BlanketHerb: return BRIVARA.Domain.PostPlantWeedControlEnum.BlanketHerb;
                case BRIVARAService.PostPlantingWeedControlEnum.GrazStrip: return BRIVARA.Domain.PostPlantWeedControlEnum.GrazStrip;
                case BRIVARAService.PostPlantingWeedControlEnum.StripBlanket: return BRIVARA.Domain.PostPlantWeedControlEnum.StripBlanket;
                // Any value without a case, such as an integer cast into the enum or a member
                // added to the service enum but not listed here, throws with the bad value
                // attached instead of returning a default.
                default: throw new ArgumentOutOfRangeException("from", from, "Invalid BRIVARA.WebServices.BRIVARAService.PostPlantWeedControlEnum");
            }
        }
    }
}
