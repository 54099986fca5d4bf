/*
 * Exposes application-wide values through static read-only properties in three groups: product
 * details forwarded to the framework's ApplicationInfo, flags and links read from
 * Settings.Default, and values reported by the server. Each settings-backed property keeps a value
 * field and a Cached flag. The first read copies the setting, and later reads return that copy, so
 * a setting changed after the first read is not seen. The server values stay unavailable until
 * LoadServiceInfo has run: before that, each of their getters throws, so callers must load the
 * service info once the service has answered and only then read those values.
 */
using System;
using BRIVARA.Applications.Properties;
using BRIVARA.Domain;

namespace BRIVARA.Applications
{
    /// <summary>
    /// Static class, so every value lives for the whole process and every caller sees the same
    /// copy.
    /// </summary>
    public static class BRIVARAApplicationInfo
    {
        /// <summary>
        /// These five fields are written together by LoadServiceInfo and read only through the
        /// getters in the service info region, which check _serviceInfoLoaded first.
        /// </summary>
        private static string _serviceHost;
        private static Version _serverVersion;
        private static Version _requiredClientVersion;
        private static string _catalogHash;
        private static bool _unlockEnabled;


        /// <summary>
        /// Forwards to the framework's ApplicationInfo on every read; unlike the settings-backed
        /// properties below, nothing is cached here.
        /// </summary>
        public static string ProductName
        {
            get 
            {
                return System.NCAS.Applications.ApplicationInfo.ProductName;
            }
        }

        public static Version Version
        {
            get
            {
                return System.NCAS.Applications.ApplicationInfo.Version;
            }
        }

        public static string Company
        {
            get
            {
                return System.NCAS.Applications.ApplicationInfo.Company;
            }
        }

        public static string Copyright
        {
            get
            {
                return System.NCAS.Applications.ApplicationInfo.Copyright;
            }
        }

        public static string ApplicationPath
        {
            get
            {
                return System.NCAS.Applications.ApplicationInfo.ApplicationPath;
            }
        }

        /// <summary>
        /// Reads Settings.Default.EncryptFileContents on first access only; the copy and the flag
        /// that marks it as taken are the two matching fields at the end of the class.
        /// </summary>
        public static bool EncryptFileContents
        {
            get
            {
                // The flag, not the value, marks the cache: false is a valid cached result, so
                // testing _encryptFileContents itself would reread the setting on every call.
                if (!_encryptFileContentsCached)
                {
                    _encryptFileContents = Settings.Default.EncryptFileContents;
                    _encryptFileContentsCached = true;
                }

                return _encryptFileContents;
            }
        }


        public static bool ExportFullCAMPlot
        {
            get
            {
                if (!_exportFullCAMPlotCached)
                {
                    _exportFullCAMPlot = Settings.Default.ExportFullCAMPlot;
                    _exportFullCAMPlotCached = true;
                }

                return _exportFullCAMPlot;
            }
        }


        #region Url's


        /// <summary>
        /// Each link below follows the same pattern: the first read copies the string from
        /// Settings.Default and sets its Cached flag, so a null link is cached as null and not read
        /// again.
        /// </summary>
        public static string DownloadLink
        {
            get
            {
                if (!_downloadLinkCached)
                {
                    _downloadLink = Settings.Default.DownloadLink;
                    _downloadLinkCached = true;
                }

                return _downloadLink;
            }
        }

        public static string ContactLink
        {
            get
            {
                if (!_contactLinkCached)
                {
                    _contactLink = Settings.Default.ContactLink;
                    _contactLinkCached = true;
                }

                return _contactLink;
            }
        }


        public static string HomeLink
        {
            get
            {
                if (!_homeLinkCached)
                {
                    _homeLink = Settings.Default.HomeLink;
                    _homeLinkCached = true;
                }

                return _homeLink;
            }
        }

        public static string CopyrightLink
        {
            get
            {
                if (!_copyrightLinkCached)
                {
                    _copyrightLink = Settings.Default.CopyrightLink;
                    _copyrightLinkCached = true;
                }

                return _copyrightLink;
            }
        }

        public static string DisclaimerLink
        {
            get
            {
                if (!_disclaimerLinkCached)
                {
                    _disclaimerLink = Settings.Default.DisclaimerLink;
                    _disclaimerLinkCached = true;
                }

                return _disclaimerLink;
            }
        }

        public static string PrivacyLink
        {
            get
            {
                if (!_privacyLinkCached)
                {
                    _privacyLink = Settings.Default.PrivacyLink;
                    _privacyLinkCached = true;
                }

                return _privacyLink;
            }
        }

        /// <summary>
        /// ApplicationController builds a Uri from this before launching it, so the setting must
        /// hold an absolute URI for the help command to open anything.
        /// </summary>
        public static string HelpLink
        {
            get
            {
                if (!_helpLinkCached)
                {
                    _helpLink = Settings.Default.HelpLink;
                    _helpLinkCached = true;
                }

                return _helpLink;
            }
        }


        public static string MappingToolLink
        {
            get
            {
                if (!_mappingToolLinkCached)
                {
                    _mappingToolLink = Settings.Default.MappingToolLink;
                    _mappingToolLinkCached = true;
                }

                return _mappingToolLink;
            }
        }


        public static string CalculatorLink
        {
            get
            {
                if (!_calculatorLinkCached)
                {
                    _calculatorLink = Settings.Default.CalculatorLink;
                    _calculatorLinkCached = true;
                }

                return _calculatorLink;
            }
        }

        #endregion Url's

        #region service info

        /// <summary>
        /// Every getter in this region checks _serviceInfoLoaded and throws ArgumentNullException
        /// with a message rather than returning a default, so reads must come after
        /// LoadServiceInfo.
        /// </summary>
        public static Version RequiredClientVersion
        {
            get
            {
                // Before any service info arrives, _requiredClientVersion is null; the throw keeps
                // callers from reading that null.
                if (!_serviceInfoLoaded)
                    throw new ArgumentNullException("Service info not loaded");
                return _requiredClientVersion;
            }
        }

        public static string CatalogHash
        {
            get
            {
                if (!_serviceInfoLoaded)
                    throw new ArgumentNullException("Service info not loaded");
                return _catalogHash;
            }
        }

        public static bool UnlockEnabled
        {
            get
            {
                if (!_serviceInfoLoaded)
                    throw new ArgumentNullException("Service info not loaded");
                return _unlockEnabled;
            }
        }

        public static Version ServerVersion
        {
            get
            {
                if (!_serviceInfoLoaded)
                    throw new ArgumentNullException("Service info not loaded");
                return _serverVersion;
            }
        }

        public static string ServiceHost
        {
            get
            {
                if (!_serviceInfoLoaded)
                    throw new ArgumentNullException("Service info not loaded");
                return _serviceHost;
            }
        }
        #endregion

        /// <summary>
        /// Call this method after calling service to get server info
        /// </summary>
        public static void LoadServiceInfo(ServiceInfo serviceInfo)
        {
            
            // There is no null check on serviceInfo; Clone is called on ServerVersion and
            // RequiredClientVersion, so both must be set.
            _serviceHost = serviceInfo.ServiceHost;
            // Stores a clone, so the cached version is a separate object from the one serviceInfo
            // holds.
            _serverVersion =  (Version) serviceInfo.ServerVersion.Clone();
            _requiredClientVersion =  (Version)serviceInfo.RequiredClientVersion.Clone();
            _catalogHash = serviceInfo.CatalogHash;
            _unlockEnabled = serviceInfo.UnlockEnabled;
            // Set last, after all five values are assigned, because the getters take this flag to
            // mean every value is present. A later call overwrites all five.
            _serviceInfoLoaded = true;
       }

        /// <summary>
        /// Starts false and is set only by LoadServiceInfo; nothing in the class resets it.
        /// </summary>
        private static bool _serviceInfoLoaded = false;
        /// <summary>
        /// Each Cached flag pairs with the value field after it; the flags start false, so the
        /// first getter call reads the setting.
        /// </summary>
        private static bool _encryptFileContentsCached;
        private static bool _encryptFileContents;
        private static bool _exportFullCAMPlotCached;
        private static bool _exportFullCAMPlot;
        private static bool _downloadLinkCached;
        private static string _downloadLink;
        private static bool _contactLinkCached;
        private static string _contactLink;
        private static bool _homeLinkCached;
        private static string _homeLink;
        private static bool _copyrightLinkCached;
        private static string _copyrightLink;
        private static bool _disclaimerLinkCached;
        private static string _disclaimerLink;
        private static bool _privacyLinkCached;
        private static string _privacyLink;
        private static bool _helpLinkCached;
        private static string _helpLink;
        private static bool _mappingToolLinkCached;
        private static string _mappingToolLink;
        private static bool _calculatorLinkCached;
        private static string _calculatorLink;
    }
}
