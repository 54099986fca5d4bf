/*
 * Wraps a generated service client so that callers receive domain types instead of service types.
 * The constructor creates the client, replaces the process-wide default web proxy, and subscribes
 * one private handler to each of the client's four completion events. Each handler re-raises the
 * public event of the same name, wrapping the service event args in a class from this namespace.
 * The asynchronous methods only forward their arguments, so a caller must subscribe to the
 * matching public event before calling one in order to see its result. GetServiceInfo is the only
 * synchronous call, and it translates the reply directly.
 */
using System;
using System.Net;
using BRIVARA.Domain;
using BRIVARA.WebServices.BRIVARAService;
using BRIVARA.WebServices.Translators;

namespace BRIVARA.WebServices
{
    public class BRIVARAWebServiceProxy
    {
        /// <summary>
        /// Every call and all four completion events go through this one client instance, so the
        /// event raised is the only thing that marks which request finished. The async calls pass
        /// no user state.
        /// </summary>
        private readonly BRIVARAServiceClient _brivaraServiceClient;

        /// <summary>
        /// Subscribers receive the client as sender, not this proxy, because the handlers below
        /// pass sender through unchanged.
        /// </summary>
        public event EventHandler<GetServiceInfoCompletedEventArgs> GetServiceInfoCompleted;
        public event EventHandler<GetSiteInfoCompletedEventArgs> GetSiteInfoCompleted;
        public event EventHandler<GetLocationSpeciesRegimesCompletedEventArgs> GetLocationSpeciesRegimesCompleted;
        public event EventHandler<GetRegimeDetailsCompletedEventArgs> GetRegimeDetailsCompleted;

        public BRIVARAWebServiceProxy()
        {
            _brivaraServiceClient = new BRIVARAServiceClient();

            // Needed to work around proxy issue.
            WebRequest.DefaultWebProxy = WebRequest.GetSystemWebProxy();
            // This replaces WebRequest.DefaultWebProxy for the whole process, not only for this
            // client, and it runs again on every construction. The credentials are those of the
            // current security context.
            WebRequest.DefaultWebProxy.Credentials = CredentialCache.DefaultNetworkCredentials;

            // Without these subscriptions the public events would never fire. They are made once
            // per instance.
            _brivaraServiceClient.GetServiceInfoCompleted += BrivaraServiceClientGetServiceInfoCompleted;
            _brivaraServiceClient.GetSiteInfoCompleted += BrivaraServiceClientGetSiteInfoCompleted;
            _brivaraServiceClient.GetLocationSpeciesRegimesCompleted += BrivaraServiceClientGetLocationSpeciesRegimesCompleted;
            _brivaraServiceClient.GetRegimeDetailsCompleted += BrivaraServiceClientGetRegimeDetailsCompleted;
        }

        /// <summary>
        /// The finalizer detaches the four handlers subscribed in the constructor. The null check
        /// covers an object whose constructor stopped before the client field was assigned.
        /// </summary>
        ~BRIVARAWebServiceProxy()
        {
            if (_brivaraServiceClient == null)
            {
                return;
            }

            _brivaraServiceClient.GetServiceInfoCompleted -= BrivaraServiceClientGetServiceInfoCompleted;
            _brivaraServiceClient.GetSiteInfoCompleted -= BrivaraServiceClientGetSiteInfoCompleted;
            _brivaraServiceClient.GetLocationSpeciesRegimesCompleted -= BrivaraServiceClientGetLocationSpeciesRegimesCompleted;
            _brivaraServiceClient.GetRegimeDetailsCompleted -= BrivaraServiceClientGetRegimeDetailsCompleted;
        }
        
        /// <summary>
        /// Each of these four handlers does nothing when the public event has no subscribers.
        /// Otherwise it builds the wrapper args from the service args and raises the public event.
        /// </summary>
        private void BrivaraServiceClientGetRegimeDetailsCompleted(object sender, BRIVARAService.GetRegimeDetailsCompletedEventArgs e)
        {
            if (GetRegimeDetailsCompleted != null)
            {
                GetRegimeDetailsCompleted(sender, new WebServices.GetRegimeDetailsCompletedEventArgs(e));
            }
        }

        private void BrivaraServiceClientGetLocationSpeciesRegimesCompleted(object sender, BRIVARAService.GetLocationSpeciesRegimesCompletedEventArgs e)
        {
            if (GetLocationSpeciesRegimesCompleted != null)
            {
                GetLocationSpeciesRegimesCompleted(sender, new WebServices.GetLocationSpeciesRegimesCompletedEventArgs(e));
            }
        }
        
        private void BrivaraServiceClientGetServiceInfoCompleted(object sender, BRIVARAService.GetServiceInfoCompletedEventArgs e)
        {
            if (GetServiceInfoCompleted != null)
            {
                GetServiceInfoCompleted(sender, new WebServices.GetServiceInfoCompletedEventArgs(e));
            }
        }

        private void BrivaraServiceClientGetSiteInfoCompleted(object sender, BRIVARAService.GetSiteInfoCompletedEventArgs e)
        {
            if (GetSiteInfoCompleted != null)
            {
                GetSiteInfoCompleted(sender, new WebServices.GetSiteInfoCompletedEventArgs(e));
            }
        }

        /// <summary>
        /// Gets the service information synchronously, together with the host of the service endpoint.
        /// </summary>
        public Domain.ServiceInfo GetServiceInfo()
        {
            Domain.ServiceInfo serviceInfo = ServiceInfoTranslator.Translate(_brivaraServiceClient.GetServiceInfo());
            // Uri.Host gives the host name alone, with no scheme, port or path. It is read from
            // the configured endpoint on each call, not taken from the reply.
            serviceInfo.ServiceHost = _brivaraServiceClient.Endpoint.Address.Uri.Host;
            return serviceInfo;
        }
        
        /// <summary>
        /// Returns at once; the answer arrives later through GetServiceInfoCompleted.
        /// </summary>
        public void GetServiceInfoAsync()
        {
            _brivaraServiceClient.GetServiceInfoAsync();
        }

        /// <summary>
        /// Longitude comes before latitude here and in the two calls below, and the values are
        /// forwarded unchecked. The answer arrives through GetSiteInfoCompleted.
        /// </summary>
        public void GetSiteInfoAsync(double lon, double lat)
        {
            _brivaraServiceClient.GetSiteInfoAsync(lon, lat);
        }

        /// <summary>
        /// The answer arrives through GetLocationSpeciesRegimesCompleted.
        /// </summary>
        public void GetLocationSpeciesRegimesAsync(double lon, double lat, string speciesId)
        {
            _brivaraServiceClient.GetLocationSpeciesRegimesAsync(lon, lat, speciesId);
        }

        /// <summary>
        /// The answer arrives through GetRegimeDetailsCompleted.
        /// </summary>
        public void GetRegimeDetailsAsync(double lon, double lat, int regimeId)
        {
            _brivaraServiceClient.GetRegimeDetailsAsync(lon, lat, regimeId);
        }
    }
}
