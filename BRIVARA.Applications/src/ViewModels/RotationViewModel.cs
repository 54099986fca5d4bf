/*
 * Presents one forest rotation of a management unit: its start date, its properties and event-list
 * child view models, and a combined validity flag. The start date is the management start date
 * plus the rotation's Offset in days. It is announced again whenever StartDate changes on the
 * management unit or Offset changes on the rotation. Validity is worked out again from the two
 * children whenever either reports an IsValid change, and IsValid also requires IsValidEvents,
 * which only its public setter changes. The read-only state set here is pushed down to the
 * properties view model.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Composition;
using System.NCAS;
using System.NCAS.Applications;
using System.NCAS.Foundation;
using BRIVARA.Applications.Views;
using BRIVARA.Domain;

namespace BRIVARA.Applications.ViewModels
{
    /// <summary>
    /// Represents a rotation in a project management action unit, including its events.
    /// </summary>
    [Export, PartCreationPolicy(CreationPolicy.NonShared)]
    public class RotationViewModel : ViewModel<IRotationView>
    {
        #region Links to the underlying project model

        /// <summary>
        /// Assigned only in the constructor; its StartDate is the base of RotationStartDate.
        /// </summary>
        private Management _management;
        /// <summary>
        /// Holds the rotation argument cast to RotationForest; the constructor rejects a rotation
        /// of any other type.
        /// </summary>
        private readonly RotationForest _rotation;

        #endregion

        #region Propeties needed by view

        #region Properties passthrough

        /// <summary>
        /// Pushes the new value to the properties view model before storing it and raising the
        /// change.
        /// </summary>
        public bool IsReadOnly 
        { 
            get { return _isReadOnly; } 
            set
            {
                if (_isReadOnly == value) return;
                _rotationPropertiesViewModel.IsReadOnly = value;
                _isReadOnly = value;
                RaisePropertyChanged("IsReadOnly");
            }
        }
        /// <summary>
        /// Starts true, so setting IsReadOnly to true before it has held any other value returns
        /// early and leaves the properties view model untouched.
        /// </summary>
        private bool _isReadOnly = true;

        /// <summary>
        /// _isValid holds the combined validity of the two children; _isValidEvents is the separate
        /// flag that IsValid also requires.
        /// </summary>
        private bool _isValid = true;
        private bool _isValidEvents = true;

        #endregion

        #endregion

        [ImportingConstructor]
        public RotationViewModel(IRotationView view, Rotation rotation, Management management, 
            RotationPropertiesViewModel rotationPropertiesViewModel, RotationEventListViewModel rotationEventListViewModel) 
            : base(view)
        {
            // Check parameters
            if (rotation == null) throw new ArgumentNullException("rotation");
            if (management == null) throw new ArgumentNullException("management");
            // One check covers both children and reports them under a single parameter name.
            if (rotationPropertiesViewModel == null || rotationEventListViewModel == null)
                throw new ArgumentNullException("rotation children views");

            // The as cast gives null for any other rotation type, and the next line turns that
            // null into an ArgumentException.
            _rotation = rotation as RotationForest;
            if (_rotation == null) throw new ArgumentException("rotation not of type rotationForest");

            // Initialize properties
            _management = management;
            _rotationPropertiesViewModel = rotationPropertiesViewModel;
            _rotationEventListViewModel = rotationEventListViewModel;

            // Attach event listeners; the long-lived management unit is listened to weakly so it
            // does not keep discarded rotation view models alive.
            AddWeakEventListener(_management, Management_PropertyChanged);
            // The rotation is subscribed with a normal event handler, unlike the management unit,
            // so the rotation holds a reference to this view model while the subscription lasts.
            _rotation.PropertyChanged += Rotation_PropertyChanged;

            _rotationPropertiesViewModel.PropertyChanged += RotationPropertiesViewModel_PropertyChanged;
            _rotationEventListViewModel.PropertyChanged += RotationEventListViewModel_PropertyChanged;
            // Works out validity once at construction, because the children may already be invalid
            // before either reports an IsValid change.
            CalculateIsValidFromChildren();
        }

        #region Properties

        #region Links to the underlying project model

        public Rotation Rotation
        {
            get
            {
                return _rotation;
            }
        }

        #endregion

        #region sub-ViewModels

        public RotationPropertiesViewModel _rotationPropertiesViewModel;
        public RotationPropertiesViewModel RotationPropertiesViewModel
        {
            get { return _rotationPropertiesViewModel; }
            set
            {
                if (_rotationPropertiesViewModel == value) return;
                // Unsubscribes from the old child before replacing it, so IsValid changes from the
                // old child no longer reach CalculateIsValidFromChildren.
                _rotationPropertiesViewModel.PropertyChanged -= RotationPropertiesViewModel_PropertyChanged;
                _rotationPropertiesViewModel = value;
                _rotationPropertiesViewModel.PropertyChanged += RotationPropertiesViewModel_PropertyChanged;
                RaisePropertyChanged("RotationPropertiesViewModel");
            }
        }
        public RotationEventListViewModel _rotationEventListViewModel;
        public RotationEventListViewModel RotationEventListViewModel
        {
            get { return _rotationEventListViewModel; }
            set
            {
                if (_rotationEventListViewModel == value) return;
                // Swaps the subscription for the event list child in the same way as
                // RotationPropertiesViewModel does for its child.
                _rotationEventListViewModel.PropertyChanged -= RotationEventListViewModel_PropertyChanged;
                _rotationEventListViewModel = value;
                _rotationEventListViewModel.PropertyChanged += RotationEventListViewModel_PropertyChanged;
                RaisePropertyChanged("RotationEventListViewModel");
            }
        }

        #endregion

        #region Indirect project model properties, used by views

        /// <summary>
        /// Gets the date and time when this rotation begins.
        /// </summary>
        /// <remarks>
        /// The date and time when this rotation begins is determined by adding this rotation's Offset to the project start date.
        /// </remarks>
        public DateTime RotationStartDate
        {
            // Example: a StartDate of 1 March with an Offset of 10 gives 11 March. A negative
            // Offset gives a date before StartDate.
            get { return _management.StartDate.AddDays(_rotation.Offset); }
        }

        #endregion

        public bool IsDebug
        {
            get { return NCASConfiguration.Debug; }
        }

        public IRotationView RotationView
        {
            get { return ViewCore; }
        }

        public bool IsValid
        {
            // Both flags must hold: with _isValid true and IsValidEvents false, IsValid reads
            // false.
            get { return _isValid && IsValidEvents; }
            set
            {
                // The setter compares and stores only _isValid, so it raises IsValid only when the
                // children's combined result changes, even when the getter stays false because of
                // IsValidEvents.
                if (_isValid == value) return;
                _isValid = value;
                RaisePropertyChanged("IsValid");
            }
        }

        public bool IsValidEvents
        {
            get { return _isValidEvents; }
            set
            {
                if (_isValidEvents == value) return;
                _isValidEvents = value;
                // IsValid is raised too, because its getter depends on this flag.
                RaisePropertyChanged("IsValidEvents"); 
                RaisePropertyChanged("IsValid");
            }
        }

        #endregion

        #region Event handlers

        /// <summary>
        /// Handles the event where a property has changed on a management unit.
        /// </summary>
        /// <param name="sender">The management unit that is the source of the event.</param>
        /// <param name="e">A System.EventArgs that contains the event data.</param>
        private void Management_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                // StartDate is one of the two inputs to RotationStartDate.
                case "StartDate":
                    RaisePropertyChanged("RotationStartDate");
                    break;
            }
        }

        /// <summary>
        /// Handles the event where a property has changed on a rotation.
        /// </summary>
        /// <param name="sender">The rotation that is the source of the event.</param>
        /// <param name="e">A System.EventArgs that contains the event data.</param>
        private void Rotation_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                // Offset is the other input to RotationStartDate.
                case "Offset":
                    RaisePropertyChanged("RotationStartDate");
                    break;
            }
        }

        private void CalculateIsValidFromChildren()
        {
            // Example: a valid properties child and an invalid event list store false in _isValid
            // through the IsValid setter, which raises IsValid only if the stored value changed.
            IsValid = _rotationPropertiesViewModel.IsValid && _rotationEventListViewModel.IsValid;
        }

        private void RotationPropertiesViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "IsValid":
                    CalculateIsValidFromChildren();
                    break;
            }
        }

        private void RotationEventListViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "IsValid":
                    CalculateIsValidFromChildren();
                    break;
            }
        }

        #endregion

    }
}
