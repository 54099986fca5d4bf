/*
 * Exposes a native Site record: time-series members come back as TimeSeries wrappers over fields
 * embedded in that record, while scalar members are read and written in place.
 */
using System.Diagnostics;

namespace PELSALIA.FullCAM {
    public class SiteData { [DebuggerBrowsable(DebuggerBrowsableState.Never)] private unsafe Site* _site;

        internal unsafe SiteData(Site* site) {
            _site = site;
        }

        public unsafe TimeSeries ForestProductivity {
            get {
                // Each read builds a new wrapper around the address of the embedded field, so
                // every wrapper edits the same native series.
                return new TimeSeries(&_site->forestProductivity);
            }
        }

        public unsafe TimeSeries Rainfall {
            get {
                return new TimeSeries(&_site->rainfall);
            }
        }

        public unsafe AirTempTypeEnum AirTempType {
            get {
                // The stored int is cast without validation, so an unknown code yields an
                // undefined enum value.
                return (AirTempTypeEnum)_site->airTempType;
            }
            set {
                _site->airTempType = (int)value;
            }
        }

        public unsafe TimeSeries AverageAirTemperature {
            get {
                return new TimeSeries(&_site->aat);
            }
        }

        public unsafe double? MaxAbgMF {
            get {
                return _site->maxAbgMF.AsNullable();
            }
            set {
                _site->maxAbgMF = value.AsBlank();
            }
        }

        public unsafe double? Area {
            get {
                return _site->area.AsNullable();
            }
            set {
                _site->area = value.AsBlank();
            }
        }
    }
}
