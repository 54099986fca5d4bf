/*
 * Maps the service forest-fraction enum to the domain enum: FracConst becomes Constant and FracTYF
 * becomes TreeYieldFormula.
 */
using System;

namespace BRIVARA.WebServices.Translators
{
    internal static class ForestFractionTypeTranslator
    {
        public static BRIVARA.Domain.ForestFractionTypeEnum Translate(BRIVARA.WebServices.BRIVARAService.FrFracT from)
        {
            switch (from)
            {
                case BRIVARAService.FrFracT.FracConst:
                    return Domain.ForestFractionTypeEnum.Constant;
                case BRIVARAService.FrFracT.FracTYF:
                    return Domain.ForestFractionTypeEnum.TreeYieldFormula;
            }
            // Reached by any value that is not one of the two named members, for example an
            // integer cast. The exception carries the parameter name, the rejected value and the
            // service enum's full type name.
            throw new ArgumentOutOfRangeException("from", from, string.Format("Invalid {0}", typeof(BRIVARA.WebServices.BRIVARAService.FrFracT).FullName));
        }
    }
}
