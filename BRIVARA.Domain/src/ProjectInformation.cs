/*
 * Holds a project's descriptive and location data as change-notifying properties that carry
 * data-annotation validation rules with resource-based messages. Each setter returns early when
 * the value is unchanged; otherwise it stores the value and raises a notification. LocationTuple
 * pairs state and region enums with plain coordinates. ProjectInformation keeps nullable
 * coordinates whose setters also keep the IsValidLongitude and IsValidLatitude flags in line with
 * the ranges in their Range attributes. CopyValuesFromInfo copies another instance's values
 * through these setters, so each value that differs raises its own notification.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using BRIVARA.Domain.Properties;

namespace BRIVARA.Domain {
    /// <summary>
    /// A state and region pair with optional coordinates. The default constructor sets both enums
    /// to Blank and leaves the coordinates at 0.
    /// </summary>
    [Serializable]
    public class LocationTuple : ValidationModel, INotifyPropertyChanged {
        private double _longitude;
        private double _latitude;

        private NpiRegionEnum _npiRegion;
        private StateEnum _state;

        /// <summary>
        /// Default ctor
        /// </summary>
        public LocationTuple() {
            // Assigned through the setters, so a notification fires only when Blank differs from
            // the field's default enum value.
            State = StateEnum.Blank;
            NpiRegion = NpiRegionEnum.Blank;
        }

        /// <summary>
        /// Full ctor
        /// </summary>
        /// <param name="state"></param>
        /// <param name="npiRegion"></param>
        public LocationTuple(StateEnum state, NpiRegionEnum npiRegion) {
            State = state;
            NpiRegion = npiRegion;
            // Written straight to the fields, which bypasses the setters and raises no
            // notification; both fields are already 0, so these two lines change nothing.
            _longitude = 0;
            _latitude = 0;
        }

        public LocationTuple(StateEnum state, NpiRegionEnum npiRegion, double longitude, double latitude) {
            State = state;
            NpiRegion = npiRegion;
            // The coordinates skip their setters and raise no notification, while State and
            // NpiRegion go through their setters.
            _longitude = longitude;
            _latitude = latitude;
        }

        public double Longitude {
            get { return _longitude; }
            set {
                // This uses exact double equality. NaN never equals itself, so assigning NaN
                // raises Longitude again even when the field already holds NaN.
                if (_longitude == value) {
                    return;
                }
                _longitude = value;
                RaisePropertyChanged("Longitude");
            }
        }

        public double Latitude {
            get { return _latitude; }
            set {
                if (_latitude == value) {
                    return;
                }
                _latitude = value;
                RaisePropertyChanged("Latitude");
            }
        }

        public StateEnum State {
            get { return _state; }
            set {
                if (_state == value) {
                    return;
                }
                _state = value;
                RaisePropertyChanged("State");
            }
        }

        public NpiRegionEnum NpiRegion {
            get { return _npiRegion; }
            set {
                if (_npiRegion == value) {
                    return;
                }
                _npiRegion = value;
                RaisePropertyChanged("NpiRegion");
            }
        }
    }

    [Serializable]
    public class ProjectInformation : ValidationModel, IFormattable {
        private double? _area;
        private string _notes;
        private bool _isValidLongitude;
        private bool _isValidLatitude;
        private string _projectName;
        private string _standName;
        private double? _longitude;
        private double? _latitude;
        private LocationTuple _location;

        /// <summary>
        /// The name is required and may be at most 100 characters. The attributes only describe the
        /// rule: the setter stores any string.
        /// </summary>
        [StringLength(100, ErrorMessageResourceName = "StandNameMaxLength", ErrorMessageResourceType = typeof(Resources))]
        [Required(ErrorMessageResourceName = "StandNameMandatory", ErrorMessageResourceType = typeof(Resources))]
        public string StandName {
            get { return _standName; }
            set {
                // Culture-sensitive, case-sensitive comparison, so a case-only edit still counts
                // as a change; two nulls count as equal.
                if (string.Compare(_standName, value, false) == 0) {
                    return;
                }
                _standName = value;
                RaisePropertyChanged("StandName");
            }
        }

        [Required(ErrorMessageResourceName = "ProjectNameMandatory", ErrorMessageResourceType = typeof(Resources))]
        [StringLength(100, ErrorMessageResourceName = "ProjectNameMaxLength", ErrorMessageResourceType = typeof(Resources))]
        public string ProjectName {
            get { return _projectName; }
            set {
                // This uses the same case-sensitive, null-tolerant comparison as StandName.
                if (string.Compare(_projectName, value, false) == 0) {
                    return;
                }
                _projectName = value;
                RaisePropertyChanged("ProjectName");
            }
        }

        /// <summary>
        /// Validation rejects null through Required and rejects any value below 0.001 through
        /// Range, for example 0 or -5.
        /// </summary>
        [Required(ErrorMessageResourceName = "AreaMandatory", ErrorMessageResourceType = typeof(Resources)), Range(0.001, double.MaxValue, ErrorMessageResourceName = "Area0001OrGreater", ErrorMessageResourceType = typeof(Resources))]
        public double? Area {
            get { return _area; }
            set {
                // A null value makes this lifted comparison false, so null passes. Only
                // double.PositiveInfinity exceeds MaxValue, so setting it throws
                // ValidationException with the AreaTooLarge message before the field changes.
                if (value > double.MaxValue) {
                    throw new ValidationException(Resources.AreaTooLarge);
                }
                // Nullable equality treats null == null as equal and null against any number as
                // different.
                if (_area == value) {
                    return;
                }
                _area = value;
                RaisePropertyChanged("Area");
            }
        }

        /// <summary>
        /// Validation accepts longitudes from 112 to 154 inclusive. The setter stores any value and
        /// records the check in IsValidLongitude.
        /// </summary>
        [Required(ErrorMessageResourceName = "LongitudeMandatory", ErrorMessageResourceType = typeof(Resources)), Range(112d, 154d, ErrorMessageResourceName = "InvalidLongitude", ErrorMessageResourceType = typeof(Resources))]
        public double? Longitude {
            get { return _longitude; }
            set {
                if (_longitude == value) {
                    return;
                }
                _longitude = value;
                RaisePropertyChanged("Longitude");
                // The flag is recomputed after the Longitude notification, so a handler that reads
                // IsValidLongitude during that notification still sees the old flag. For example,
                // 150.2 gives true and 100 gives false. A null value makes both comparisons false,
                // so clearing Longitude sets the flag to false.
                if (_longitude >= 112 && _longitude <= 154) {
                    IsValidLongitude = true;
                }
                else {
                    IsValidLongitude = false;
                }
            }
        }

        /// <summary>
        /// The setter is public, so the flag can disagree with Longitude until Longitude next
        /// changes and overwrites it.
        /// </summary>
        public bool IsValidLongitude {
            get { return _isValidLongitude; }
            set {
                if (_isValidLongitude == value) {
                    return;
                }
                _isValidLongitude = value;
                RaisePropertyChanged("IsValidLongitude");
            }
        }

        /// <summary>
        /// Validation accepts latitudes from -44 to -9 inclusive. The setter stores any value and
        /// records the check in IsValidLatitude.
        /// </summary>
        [Required(ErrorMessageResourceName = "LatitudeMandatory", ErrorMessageResourceType = typeof(Resources)), Range(-44d, -9d, ErrorMessageResourceName = "InvalidLatitude", ErrorMessageResourceType = typeof(Resources))]
        public double? Latitude {
            get { return _latitude; }
            set {
                if (_latitude == value) {
                    return;
                }
                _latitude = value;
                RaisePropertyChanged("Latitude");
                // For example, -33.9 gives true, -5 gives false, and null gives false because
                // lifted comparisons with null are false.
                if (_latitude >= -44 && _latitude <= -9) {
                    IsValidLatitude = true;
                } else { IsValidLatitude = false; }
            }
        }
        public bool IsValidLatitude {
            get { return _isValidLatitude; }
            set {
                if (_isValidLatitude == value) {
                    return;
                }
                _isValidLatitude = value;
                RaisePropertyChanged("IsValidLatitude");
            }
        }

        public string Notes {
            get { return _notes; }
            set {
                if (string.Compare(_notes, value, false) == 0) {
                    return;
                }
                _notes = value;
                RaisePropertyChanged("Notes");
            }
        }

        /// <summary>
        /// These are plain auto-properties: they raise no notification, and CopyValuesFromInfo does
        /// not copy them.
        /// </summary>
        public string ServerVersion { get; set; }

        public string ClientVersion { get; set; }

        /// <summary>
        /// The setter compares by reference. Assigning a different LocationTuple with identical
        /// values still raises Location, and edits made inside the current tuple raise only the
        /// tuple's own notifications.
        /// </summary>
        public LocationTuple Location {
            get { return _location; }
            set {
                if (ReferenceEquals(_location, value)) {
                    return;
                }
                _location = value;
                RaisePropertyChanged("Location");
            }
        }

        /// <summary>
        /// The format argument is ignored. ProjectName and StandName are passed as the first and
        /// second arguments to the InfoToString resource format.
        /// </summary>
        public string ToString(string format, IFormatProvider formatProvider) {
            return string.Format(formatProvider, Resources.InfoToString, ProjectName, StandName);
        }

        /// <summary>
        /// A null donor throws NullReferenceException at the first assignment. Location is copied
        /// by reference, so both instances then share one LocationTuple. The validity flags are not
        /// copied; the Latitude and Longitude setters recompute them, but only when a coordinate
        /// actually changes.
        /// </summary>
        public void CopyValuesFromInfo(ProjectInformation donorProjectInformation) {
            Area = donorProjectInformation.Area;
            Latitude = donorProjectInformation.Latitude;
            Longitude = donorProjectInformation.Longitude;
            Location = donorProjectInformation.Location;
            Notes = donorProjectInformation.Notes;
            ProjectName = donorProjectInformation.ProjectName;
            StandName = donorProjectInformation.StandName;
        }
    }
}
