/*
 * Presents a Management object's rotations to the management view and reports whether they form a
 * valid set. The RotationViewModels collection starts empty. A weak listener on it subscribes to
 * each RotationViewModel's property changes as it is added and unsubscribes as it is removed, so
 * the combined IsValid and RotationsExist notifications follow both membership and each rotation's
 * own validity. Selection, commands and the event error message are only stored for binding and
 * raise change notifications; the commands' actions are assigned from outside.
 */
namespace BRIVARA.Applications.ViewModels
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Linq;
    using System.Windows.Input;
    using System.NCAS;
    using System.NCAS.Applications;

    using BRIVARA.Applications.Views;
    using BRIVARA.Domain;

    /// <summary>
    /// Works against IManagementView through ViewCore, which this class uses only to move focus.
    /// </summary>
    public class ManagementViewModel : ViewModel<IManagementView>
    {
        /// <summary>
        /// Internal Management object.
        /// </summary>
        private readonly Management _management;

        /// <summary>
        /// Internal collection of RotationViewModels that wrap the rotations in the Management object.
        /// </summary>
        private readonly ObservableCollection<RotationViewModel> _rotationViewModels;

        /// <summary>
        /// User rotations read from the Management at construction; nothing in this class builds
        /// RotationViewModels from this sequence.
        /// </summary>
        private readonly IEnumerable<Rotation> _rotations;
        
        /// <summary>
        /// Currently selected rotation; the setter does not check that the value is in
        /// RotationViewModels.
        /// </summary>
        private RotationViewModel _selectedRotationViewModel;
        
        /// <summary>
        /// Event-area validity, combined into IsValid; it starts true so an untouched event area
        /// does not block validity.
        /// </summary>
        private bool _isValidEvents = true;
        
        /// <summary>
        /// Value stored by the IsValid setter; the getter ANDs it with _isValidEvents after the
        /// per-rotation checks.
        /// </summary>
        private bool _isValid = true;

        /// <summary>
        /// Starts null, so the first assignment always passes the equality test in the setter and
        /// is announced.
        /// </summary>
        private string _eventErrorMessage;

        /// <summary>
        /// The command fields below are only stored and exposed; this class never creates or
        /// executes them.
        /// </summary>
        private ICommand _addRotationCommand;
        
        private ICommand _deleteLastRotationCommand;
        
        private ICommand _cloneSelectedRotationCommand;

        private ICommand _deleteSelectedRotationCommand;

        private ICommand _resetSelectedRotationCommand;
        
        private ICommand _debugCommand;

        /// <summary>
        /// Requires a non-null management; the rotation view model collection starts empty and is
        /// filled by other code.
        /// </summary>
        public ManagementViewModel(IManagementView view, Management management)
            : base(view)
        {
            if (management == null)
            {
                throw new ArgumentNullException("management");
            }

            _management = management;
            _rotations = management.UserRotations;
            _rotationViewModels = new ObservableCollection<RotationViewModel>();
            
            // Subscribing before anything is added means every RotationViewModel added later
            // passes through RotationViewModelCollectionChanged and gets its own listener.
            AddWeakEventListener(_rotationViewModels, new NotifyCollectionChangedEventHandler(RotationViewModelCollectionChanged));
        }

        public Management Management
        {
            get
            {
                return _management;
            }
        }

        public RotationViewModel SelectedRotationViewModel
        {
            get
            {
                return _selectedRotationViewModel;
            }

            set
            {
                // Returns early on the same reference, so re-selecting the current rotation raises
                // no notification.
                if (_selectedRotationViewModel == value)
                {
                    return;
                }

                _selectedRotationViewModel = value;
                RaisePropertyChanged("SelectedRotationViewModel");
            }
        }

        public ObservableCollection<RotationViewModel> RotationViewModels
        {
            get
            {
                return _rotationViewModels;
            }
        }

        public IEnumerable<Rotation> Rotations
        {
            get
            {
                return _rotations;
            }
        }

        /// <summary>
        /// Read on every get and never announced, so the view sees the configuration flag as it is
        /// when the binding reads it.
        /// </summary>
        public bool IsDebug
        {
            get
            {
                return NCASConfiguration.Debug;
            }
        }
        
        /// <summary>
        /// Management UI is considered Valid if there is at least one Rotation in the
        /// ManagementViewModel and every Rotation is valid.
        /// </summary>
        public bool IsValid
        {
            // Evaluated on every read, in order: an empty collection is invalid, then any invalid
            // rotation makes it invalid, then both flags must hold. Example: two valid rotations
            // with IsValidEvents false give false; the same rotations with both flags true give
            // true.
            get
            {
                // Check to see if the RotationViewModels Collection is null or if its empty.
                if (_rotationViewModels == null || _rotationViewModels.Count == 0)
                {
                    // if so return false.
                    return false;
                }

                // Loop through each RotationViewModel and return false if one is not Valid.
                if (_rotationViewModels.Any(rvm => rvm.IsValid == false))
                {
                    return false;
                }

                // Return true of IsValidEvents flag is true,  Case: When the user clicks into
                // Event area and modifies the "end year" value.
                return (this._isValidEvents && this._isValid);
            }

            // Sets only _isValid, so reading IsValid back may still give false because the getter
            // also checks the rotations and _isValidEvents.
            set
            {
                if (this._isValid == value)
                {
                    return;
                }

                this._isValid = value;
                this.RaisePropertyChanged("IsValid");
            }
        }

        /// <summary>
        /// The IsValidEvents flag takes part in the IsValid check.
        /// </summary>
        public bool IsValidEvents
        {
            get
            {
                return _isValidEvents;
            }

            set
            {
                if (_isValidEvents == value)
                {
                    return;
                }

                _isValidEvents = value;
                RaisePropertyChanged("IsValidEvents");
                // IsValid is raised as well because its getter reads this flag.
                RaisePropertyChanged("IsValid");
            }
        }

        /// <summary>
        /// Determines whether or not any Rotations exist. Needed to hide/show
        /// UI elements, e.g. the chart pane.
        /// </summary>
        public bool RotationsExist
        {
            // Same emptiness test as the first step of IsValid; both properties are re-raised
            // whenever the collection changes.
            get
            {
                // Check to see if the RotationViewModels Collection is null or if its empty.
                if (_rotationViewModels == null || _rotationViewModels.Count == 0)
                {
                    // if so return false.
                    return false;
                }

                return true;

            }
        }

        public string EventErrorMessage
        {
            get
            {
                return this._eventErrorMessage;
            }

            set
            {
                // CompareTo returns 0 only for an equal string, so an unchanged message raises
                // nothing. While the current value is null, any value, null included, is stored
                // and announced.
                if (this._eventErrorMessage != null && this._eventErrorMessage.CompareTo(value) == 0)
                {
                    return;
                }

                this._eventErrorMessage = value;
                this.RaisePropertyChanged("EventErrorMessage");
            }
        }

        public ICommand AddRotationCommand
        {
            get
            {
                return _addRotationCommand;
            }

            set
            {
                // Notifies only when a different command instance is assigned; the other command
                // properties below follow the same rule.
                if (_addRotationCommand == value)
                {
                    return;
                }

                _addRotationCommand = value;
                RaisePropertyChanged("AddRotationCommand");
            }
        }

        public ICommand DeleteLastRotationCommand
        {
            get
            {
                return _deleteLastRotationCommand;
            }

            set
            {
                if (_deleteLastRotationCommand == value)
                {
                    return;
                }

                _deleteLastRotationCommand = value;
                RaisePropertyChanged("DeleteLastRotationCommand");
            }
        }

        public ICommand DeleteSelectedRotationCommand
        {
            get
            {
                return this._deleteSelectedRotationCommand;
            }

            set
            {
                if (_deleteSelectedRotationCommand == value)
                {
                    return;
                }

                _deleteSelectedRotationCommand = value;
                RaisePropertyChanged("DeleteSelectedRotationCommand");
            }
        }

        public ICommand CloneSelectedRotationCommand
        {
            get
            {
                return _cloneSelectedRotationCommand;
            }

            set
            {
                if (_cloneSelectedRotationCommand == value)
                {
                    return;
                }

                _cloneSelectedRotationCommand = value;
                RaisePropertyChanged("CloneSelectedRotationCommand");
            }
        }


        public ICommand ResetSelectedRotationCommand
        {
            get
            {
                return _resetSelectedRotationCommand;
            }

            set
            {
                if (_resetSelectedRotationCommand == value)
                {
                    return;
                }

                _resetSelectedRotationCommand = value;
                RaisePropertyChanged("ResetSelectedRotationCommand");
            }
        }
        
        public ICommand DebugCommand
        {
            get
            {
                return this._debugCommand;
            }

            set
            {
                if (this._debugCommand == value)
                {
                    return;
                }

                this._debugCommand = value;
                this.RaisePropertyChanged("DebugCommand");
            }
        }
        
        /// <summary>
        /// Moves keyboard focus to the view's first control through ViewCore.
        /// </summary>
        public void Focus()
        {
            this.ViewCore.FocusFirstControl();
        }
        
        /// <summary>
        /// Keeps the per-rotation subscriptions in step with the collection so that a rotation's
        /// IsValid change reaches this view model's IsValid.
        /// </summary>
        private void RotationViewModelCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            switch (e.Action)
            {
                case NotifyCollectionChangedAction.Add:
                    // Each newly added rotation gets a listener routed to
                    // RotationViewModelPropertyChanged.
                    foreach (RotationViewModel rvm in e.NewItems)
                    {
                        AddWeakEventListener(rvm, new PropertyChangedEventHandler(this.RotationViewModelPropertyChanged));
                    }

                    break;

                // Removed rotations are unsubscribed, so their later changes no longer re-raise
                // IsValid here.
                case NotifyCollectionChangedAction.Remove:
                    foreach (RotationViewModel rvm in e.OldItems)
                    {
                        RemoveWeakEventListener(rvm, this.RotationViewModelPropertyChanged);
                    }

                    break;

                case NotifyCollectionChangedAction.Reset:
                    // Unsubscribes from the rotations the collection holds at the moment this
                    // handler runs.
                    foreach (RotationViewModel rvm in this._rotationViewModels)
                    {
                        RemoveWeakEventListener(rvm, this.RotationViewModelPropertyChanged);
                    }

                    break;
                // Move, Replace and any other action throw NotSupportedException, so the
                // collection may only be changed by adding, removing or clearing.
                default:
                    throw new NotSupportedException("This kind of rotationviewmodel collection change is not supported.");
            }

            // Fires when events viewModel item is added or deleted. These properties
            // need to be updated incase this is the last item to be deleted.
            this.RaisePropertyChanged("RotationsExist");
            // Raised after every supported change, so removing the last rotation updates both
            // RotationsExist and IsValid to false in the view.
            this.RaisePropertyChanged("IsValid");
        }

        /// <summary>
        /// Responds to any PropertyChange event from the internal Rotationviewmodels.
        /// </summary>
        /// <param name="sender">The sender of the event.</param>
        /// <param name="e">The event arguments.</param>
        private void RotationViewModelPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only IsValid is forwarded; other rotation property changes do not affect this view
            // model.
            if (e.PropertyName == "IsValid")
            {
                RaisePropertyChanged("IsValid");
            }
        }
    }
}
