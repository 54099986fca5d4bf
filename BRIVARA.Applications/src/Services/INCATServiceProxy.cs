/*
 * Declares a client for a remote service. Service info can be fetched synchronously or
 * asynchronously, and site info, species regimes and regime details can be requested
 * asynchronously for a longitude and latitude. Each Async method has a Completed event with the
 * matching name and its own event-args type.
 */
using System;
using System.ComponentModel.Composition;
using System.NCAS;
using BRIVARA.WebServices;
using BRIVARA.Applications.Properties;
using BRIVARA.Domain;

namespace BRIVARA.Applications.Services
{
    public interface INCATServiceProxy
    {
        #region Events

        event System.EventHandler<BRIVARA.WebServices.GetServiceInfoCompletedEventArgs> GetServiceInfoCompleted;
        event System.EventHandler<BRIVARA.WebServices.GetSiteInfoCompletedEventArgs> GetSiteInfoCompleted;
        event System.EventHandler<BRIVARA.WebServices.GetLocationSpeciesRegimesCompletedEventArgs> GetLocationSpeciesRegimesCompleted;
        event System.EventHandler<BRIVARA.WebServices.GetRegimeDetailsCompletedEventArgs> GetRegimeDetailsCompleted;

        #endregion

        #region Methods

        ServiceInfo GetServiceInfo();
        void GetServiceInfoAsync();
        /// <summary>
        /// Every method that takes a location takes longitude before latitude.
        /// </summary>
        void GetSiteInfoAsync(double lon, double lat);
        /// <summary>
        /// Returns regimes for one species at a location given by longitude and latitude.
        /// </summary>
        void GetLocationSpeciesRegimesAsync(double lon, double lat, string speciesId);
        void GetRegimeDetailsAsync(double lon, double lat, int regimeId);
        #endregion
    }
}
