/*
 * Shows a project's latitude and longitude as editable text and keeps them in step with a
 * ProjectInformation model in both directions. Setting ProjectInformation subscribes to the
 * model's changes and formats its coordinates into the text fields. Typed text is parsed and
 * written to the model only when it lies in range. The per-coordinate flags drive field
 * validation, while IsValid also needs the model's Location, so every model change re-raises it.
 * The site-info and own-data commands come from outside and are only stored here.
 */
namespace BRIVARA.Applications.ViewModels
{
    using System.ComponentModel.Composition;
    using System.NCAS;
    using System.NCAS.Applications;
    using System.Windows.Input;
    using BRIVARA.Applications.Views;
    using BRIVARA.Domain;

    [Export]
    public class ProjectInformationViewModel : ViewModel<IProjectInformationView>
    {
        /// <summary>
        /// Set while this view model writes coordinates to the model, so the model's echo does not
        /// reformat the text the user is typing.
        /// </summary>
        private bool _editingLatLon = false;
        private ICommand _getSiteInfoCommand;
        private ICommand _enterOwnDataCommand;
        private ProjectInformation _projectInformation;
        /// <summary>
        /// Set from outside; the getter also requires a Location, so true here alone is not enough.
        /// </summary>
        private bool _isValid = true;
        private bool _isValidLongitude = true;
        private bool _isValidLatitude = true;
        /// <summary>
        /// Raw text as typed. It can hold values the model rejected.
        /// </summary>
        private string _longitude;
        private string _latitude;
        
        [ImportingConstructor]
        public ProjectInformationViewModel(IProjectInformationView view)
            : base(view)
        {
        }

        public string Longitude
        {
            get
            {
                return _longitude;
            }
            set
            {
                // Identical text returns early, so setting the same formatted value again neither
                // raises events nor writes the model.
                if (_longitude == value)
                {
                    return;
                }
                _longitude = value;
                RaisePropertyChanged("Longitude");
                // double.TryParse uses the current culture, so the decimal separator follows the
                // user's locale. Example: "150.5" is stored, while "160" or "abc" only marks the
                // field invalid.
                double newLongitude = 0;
                // Only values between 112 and 154 inclusive reach the model. Invalid text stays in
                // the field and leaves the model's last valid longitude unchanged.
                if (double.TryParse(_longitude, out newLongitude) && newLongitude >= 112 && newLongitude <= 154)
                {
                    IsValidLongitude = true;
                    _editingLatLon = true;
                    _projectInformation.Longitude = newLongitude;
                    _editingLatLon = false;
                }
                else
                {
                    // Only the longitude flag changes; IsValid is not touched.
                    IsValidLongitude = false;
                }
            }
        }

        public string Latitude
        {
            get
            {
                return _latitude;
            }
            set
            {
                if (_latitude == value)
                {
                    return;
                }
                _latitude = value;
                RaisePropertyChanged("Latitude");
                // Example: "-35.3" is accepted, while "-8" is rejected.
                double newLatitude = 0;
                // The accepted latitude range is -44 to -9 inclusive, checked the same way as
                // longitude.
                if (double.TryParse(_latitude, out newLatitude) && newLatitude >= -44 && newLatitude <= -9)
                {
                    IsValidLatitude = true;
                    _editingLatLon = true;
                    _projectInformation.Latitude = newLatitude;
                    _editingLatLon = false;
                }
                else
                {
                    IsValidLatitude = false;
                }
            }
        }

        public bool IsDebug
        {
            get
            {
                return NCASConfiguration.Debug;
            }
        }

        public ICommand GetSiteInfoCommand
        {
            get
            {
                return _getSiteInfoCommand;
            }
            set
            {
                // Assigning the same non-null command is ignored. Assigning null always raises
                // PropertyChanged.
                if (_getSiteInfoCommand != null && _getSiteInfoCommand == value)
                {
                    return;
                }
                _getSiteInfoCommand = value;
                RaisePropertyChanged("GetSiteInfoCommand");
            }
        }

        public ICommand EnterOwnDataCommand
        {
            get
            {
                return _enterOwnDataCommand;
            }
            set
            {
                if (_enterOwnDataCommand != null && _enterOwnDataCommand == value)
                {
                    return;
                }
                _enterOwnDataCommand = value;
                RaisePropertyChanged("EnterOwnDataCommand");
            }
        }

        public bool IsEnabled
        {
            get
            {
                // Derived, so the ProjectInformation setter raises its change.
                return ProjectInformation != null;
            }
        }

        public bool IsValid
        {
            get
            {
                // Valid also requires a downloaded location, so this is false until site info has
                // been fetched.
                return _isValid && _projectInformation != null && _projectInformation.Location != null;
            }
            set
            {
                if (_isValid == value)
                {
                    return;
                }
                _isValid = value;
                RaisePropertyChanged("IsValid");
            }
        }

        public bool IsValidLongitude
        {
            get
            {
                return _isValidLongitude;
            }
            set
            {
                if (_isValidLongitude == value)
                {
                    return;
                }
                _isValidLongitude = value;
                RaisePropertyChanged("IsValidLongitude");
            }
        }

        public bool IsValidLatitude
        {
            get
            {
                return _isValidLatitude;
            }
            set
            {
                if (_isValidLatitude == value)
                {
                    return;
                }
                _isValidLatitude = value;
                RaisePropertyChanged("IsValidLatitude");
            }
        }

        public ProjectInformation ProjectInformation
        {
            get
            {
                return _projectInformation;
            }
            set
            {
                if (_projectInformation == value)
                {
                    return;
                }
                // Detach from the old model so its changes no longer reformat these fields.
                if (_projectInformation != null)
                {
                    _projectInformation.PropertyChanged -= ProjectInformationPropertyChanged;
                }
                _projectInformation = value;
                // The value must not be null; it is dereferenced without a check.
                _projectInformation.PropertyChanged += ProjectInformationPropertyChanged;
                // Model values are shown with six decimals. A null coordinate formats as empty
                // text, which fails parsing and marks the field invalid.
                Latitude = string.Format("{0:f6}", _projectInformation.Latitude);
                // Each setter parses its formatted text and writes it back, so the model gets its
                // own value rounded to six decimals (150.1234567 becomes 150.123457). The
                // write-back is not echoed because of the editing flag.
                Longitude = string.Format("{0:f6}", _projectInformation.Longitude);
                // Raised after both fields are filled, so bindings see consistent values.
                RaisePropertyChanged("ProjectInformation");
                RaisePropertyChanged("IsEnabled");
                RaisePropertyChanged("IsValid");
            }
        }

        private void ProjectInformationPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Reformats only when the model itself changes a coordinate. Example: 149.1 shows as
            // "149.100000".
            if (!_editingLatLon && e.PropertyName == "Latitude")
            {
                Latitude = string.Format("{0:f6}", _projectInformation.Latitude);
            }
            if (!_editingLatLon && e.PropertyName == "Longitude")
            {
                Longitude = string.Format("{0:f6}", _projectInformation.Longitude);
            }
            // Raised for every model change because IsValid depends on Location.
            RaisePropertyChanged("IsValid");
        }

        public bool EnterOwnDataEnabled
        {
            get
            {
                // Taken directly from the application info; it is not stored here.
                return BRIVARAApplicationInfo.UnlockEnabled;
            }
        }

        public void Focus()
        {
            ViewCore.FocusFirstControl();
        }
    }
}
