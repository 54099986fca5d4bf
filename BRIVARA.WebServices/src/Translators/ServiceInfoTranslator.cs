/*
 * Copies a service ServiceInfo into a domain one, returning null for null input and cloning both
 * Version values so the copy shares no Version object with the source.
 */
using BRIVARA.Domain;

namespace BRIVARA.WebServices.Translators
{
    internal static class ServiceInfoTranslator
    {
        public static ServiceInfo Translate(BRIVARAService.ServiceInfo from)
        {
            if (from == null)
            {
                return null;
            }

            // Both versions must be non-null, since calling Clone on a null one throws.
            return new ServiceInfo
            {
                ServerVersion = (System.Version)from.ServerVersion.Clone(),
                RequiredClientVersion = (System.Version)from.RequiredClientVersion.Clone(),
                CatalogHash = from.CatalogHash,
                UnlockEnabled = from.UnlockEnabled
            };
        }
    }
}
