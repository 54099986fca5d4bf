/*
 * Wraps the generated web service client behind INCATServiceProxy, and MEF exports it both under
 * its own type and under that interface. The constructor creates one client and hooks its four
 * completion events to handlers that re-raise them as this class's own events. A caller starts a
 * request with one of the Async methods and gets the answer from the matching Completed event, so
 * it must subscribe before starting the call. GetServiceInfo is the only call that returns its
 * result directly.
 */
using BRIVARA.Domain;
using BRIVARA.WebServices;
using System;
using System.ComponentModel.Composition;

namespace BRIVARA.Applications.Services {
  [Export]
  [Export(typeof(INCATServiceProxy))]
    public class BRIVARAServiceProxy : INCATServiceProxy {
        #region Instance Variables
        /// <summary>
        /// The one client this proxy uses for its whole lifetime; every call and every completion
        /// event goes through it.
        /// </summary>
        private readonly BRIVARAWebServiceProxy _brivaraWebServiceProxy;
        #endregion

        #region Construction
        public BRIVARAServiceProxy() {
          
                _brivaraWebServiceProxy = new BRIVARAWebServiceProxy();
                // The events are hooked in the constructor, so they are in place before any Async
                // method on this proxy can run.
                _brivaraWebServiceProxy.GetServiceInfoCompleted += BrivaraServiceClientGetServiceInfoCompleted;
                _brivaraWebServiceProxy.GetSiteInfoCompleted += BrivaraServiceClientGetSiteInfoCompleted;
                _brivaraWebServiceProxy.GetLocationSpeciesRegimesCompleted += BrivaraServiceClientGetLocationSpeciesRegimesCompleted;
                _brivaraWebServiceProxy.GetRegimeDetailsCompleted += BrivaraServiceClientGetRegimeDetailsCompleted;
        }
        #endregion
        #region Instance Members

        private void BrivaraServiceClientGetServiceInfoCompleted(object sender, GetServiceInfoCompletedEventArgs e) {
            // The event is copied to a local before the null check, so a subscriber removed on
            // another thread can't turn the call into a null invocation.
            var handler = GetServiceInfoCompleted;
            if (handler != null) {
                // The sender passed on is the web service client, not this proxy.
                handler(sender, e);
            }
        }

        private void BrivaraServiceClientGetRegimeDetailsCompleted(object sender, GetRegimeDetailsCompletedEventArgs e) {
            var handler = GetRegimeDetailsCompleted;
            if (handler!=null) {
                handler(sender, e);
            }
        }

        private void BrivaraServiceClientGetLocationSpeciesRegimesCompleted(object sender, GetLocationSpeciesRegimesCompletedEventArgs e) {
            EventHandler<GetLocationSpeciesRegimesCompletedEventArgs> handler = GetLocationSpeciesRegimesCompleted;
            if (handler!=null) {
                handler(sender, e);
            }
        }

        private void BrivaraServiceClientGetSiteInfoCompleted(object sender, GetSiteInfoCompletedEventArgs e) {
            var handler = GetSiteInfoCompleted;
            if (handler != null) {
                handler(sender, e);
            }
        }


        public event EventHandler<GetServiceInfoCompletedEventArgs> GetServiceInfoCompleted;

        public event EventHandler<GetSiteInfoCompletedEventArgs> GetSiteInfoCompleted;

        public event EventHandler<GetLocationSpeciesRegimesCompletedEventArgs> GetLocationSpeciesRegimesCompleted;

        public event EventHandler<GetRegimeDetailsCompletedEventArgs> GetRegimeDetailsCompleted;


      /// <summary>
      /// Synchronous counterpart of GetServiceInfoAsync; the client's result is returned as is.
      /// </summary>
      public ServiceInfo GetServiceInfo() {
        return _brivaraWebServiceProxy.GetServiceInfo();
      }

      public void GetServiceInfoAsync() {
            _brivaraWebServiceProxy.GetServiceInfoAsync();
        }

        /// <summary>
        /// Longitude comes before latitude here and in the two calls below; the result arrives
        /// through GetSiteInfoCompleted.
        /// </summary>
        public void GetSiteInfoAsync(double lon, double lat) {
            _brivaraWebServiceProxy.GetSiteInfoAsync(lon, lat);
        }

        public void GetLocationSpeciesRegimesAsync(double lon, double lat, string speciesId) {
            _brivaraWebServiceProxy.GetLocationSpeciesRegimesAsync(lon, lat, speciesId);
        }

        public void GetRegimeDetailsAsync(double lon, double lat, int regimeId) {
            _brivaraWebServiceProxy.GetRegimeDetailsAsync(lon, lat, regimeId);
        }
      #endregion
    }
}
