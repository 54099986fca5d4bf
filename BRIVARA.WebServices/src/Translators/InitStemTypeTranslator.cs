/*
 * Maps the service initial-stem enum to the domain enum: Mass becomes Mass and Volume becomes
 * Volume.
 */
using System;

namespace BRIVARA.WebServices.Translators
{
    internal static class InitStemTypeTranslator
    {
        public static BRIVARA.Domain.InitStemTypeEnum Translate(BRIVARA.WebServices.BRIVARAService.InitStemT from)
        {
            switch (from)
            {
                case BRIVARAService.InitStemT.Mass:
                    return Domain.InitStemTypeEnum.Mass;
                case BRIVARAService.InitStemT.Volume:
                    return Domain.InitStemTypeEnum.Volume;
            }
            // Reached by any value other than the two named members. The exception carries the
            // parameter name, the rejected value and the service enum's full type name.
            throw new ArgumentOutOfRangeException("from", from, string.Format("Invalid {0}", typeof(BRIVARA.WebServices.BRIVARAService.InitStemT).FullName));
        }
    }
}
