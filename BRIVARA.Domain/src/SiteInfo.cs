/*
 * Holds a site's location, a maximum value, three time series and species choices as
 * change-notifying properties. Each setter stores the value and raises PropertyChanged with the
 * property's name.
 */
using System;
using System.Collections.Generic;
using System.NCAS.Foundation;

namespace BRIVARA.Domain
{
    [Serializable]
    public class SiteInfo : Model
    {
        private LocationTuple _location;
        private double _maxAbgMf;
        private TimeSeries _forestProdIx;
        private TimeSeries _rainfall;
        private TimeSeries _avgAirTemp;
        private Species _initialSpecies;
        private List<ObjectReference<Species, string>> _availableSpecies;

        public LocationTuple Location
        {
            get { return _location; }
            // Unlike Rotation.Offset, these setters do not compare against the old value, so
            // assigning the same value still raises PropertyChanged.
            set { _location = value; RaisePropertyChanged("Location"); }
        }

        public double MaxAbgMf
        {
            get { return _maxAbgMf; }
            set { _maxAbgMf = value; RaisePropertyChanged("MaxAbgMf");}
        }

        public TimeSeries ForestProdIx
        {
            get { return _forestProdIx; }
            set { _forestProdIx = value; RaisePropertyChanged("ForestProdIx");}
        }

        public TimeSeries Rainfall
        {
            get { return _rainfall; }
            set { _rainfall = value; RaisePropertyChanged("Rainfall"); }
        }

        public TimeSeries AvgAirTemp
        {
            get { return _avgAirTemp; }
            set { _avgAirTemp = value; RaisePropertyChanged("AvgAirTemp");}
        }

        public Species InitialSpecies
        {
            get { return _initialSpecies; }
            set { _initialSpecies = value; RaisePropertyChanged("InitialSpecies");}
        }

        /// <summary>
        /// Only replacing the whole list raises a notification. Adding or removing entries in the
        /// existing List raises nothing, since List does not notify.
        /// </summary>
        public List<ObjectReference<Species, string>> AvailableSpecies
        {
            get { return _availableSpecies; }
            set { _availableSpecies = value;
            RaisePropertyChanged("AvailableSpecies");
            }
        }
    }
}
