/*
 * Wraps a native TimeSeries record in place: enum settings are stored as ints, StartYear and
 * Multiplier allow null for blank, NumberOfYears and DataPerYear are plain ints, and RawData
 * exposes the embedded data as a Fot list.
 */
using System.Diagnostics;

namespace PELSALIA.FullCAM {
    public class TimeSeries { [DebuggerBrowsable(DebuggerBrowsableState.Never)] private unsafe global::TimeSeries* _timeSeries;

        internal unsafe TimeSeries(global::TimeSeries* timeSeries) {
            _timeSeries = timeSeries;
        }

        public unsafe InputTypeEnum InputType {
            get {
                return (InputTypeEnum)_timeSeries->inputType;
            }
            set {
                // The enum is stored as its int code with no validation, and the getter casts back
                // the same way.
                _timeSeries->inputType = (int)value;
            }
        }
        public unsafe ExtrapolationMethodEnum ExtrapolationMethod {
            get {
                return (ExtrapolationMethodEnum)_timeSeries->extrapolationMethod;
            }
            set {
                _timeSeries->extrapolationMethod = (int)value;
            }
        }
        public unsafe DateOriginEnum DateOrigin {
            get {
                return (DateOriginEnum)_timeSeries->dateOrigin;
            }
            set {
                _timeSeries->dateOrigin = (int)value;
            }
        }
        public unsafe int? StartYear {
            get {
                return _timeSeries->startYear.AsNullable();
            }
            set {
                _timeSeries->startYear = value.AsBlank();
            }
        }
        public unsafe int NumberOfYears {
            get {
                return _timeSeries->numYears;
            }
            set {
                // Only this int is written; nothing here resizes or refills RawData to match.
                _timeSeries->numYears = value;
            }
        }
        public unsafe int DataPerYear {
            get {
                return _timeSeries->dataPerYear;
            }
            set {
                _timeSeries->dataPerYear = value;
            }
        }
        public unsafe double? Multiplier {
            get {
                return _timeSeries->multiplier.AsNullable();
            }
            set {
                _timeSeries->multiplier = value.AsBlank();
            }
        }
        public unsafe Fot RawData {
            get {
                // Each read wraps the address of the embedded data field, so all Fot objects from
                // this series share one native list.
                return new Fot(&_timeSeries->data);
            }
        }
    }
}
