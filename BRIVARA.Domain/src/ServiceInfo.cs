/*
 * Plain serializable record of a service host, server and required client versions, catalog hash
 * and unlock flag, with no logic.
 */
namespace BRIVARA.Domain
{
    using System;

    [Serializable]
    public class ServiceInfo
    {
        public string ServiceHost { get; set; }
        public Version ServerVersion { get; set; }
        public Version RequiredClientVersion { get; set; }
        public string CatalogHash { get; set; }
        public bool UnlockEnabled { get; set; }
    }
}
