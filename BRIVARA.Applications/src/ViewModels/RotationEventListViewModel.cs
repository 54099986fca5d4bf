/*
 * Holds the event view models of one forest rotation in a sorted collection and keeps an IsValid
 * flag that is the logical AND of their IsValid values. The commands are empty slots that outside
 * code assigns, and each setter raises PropertyChanged only on a real change. The collection's
 * CollectionChanged handler attaches or detaches a PropertyChanged listener on the items. Both an
 * item's IsValid change and any collection change lead to CalculateIsValidFromChildren. The
 * management argument is checked for null but not kept.
 */
using System;
using System.ComponentModel.Composition;
using System.NCAS.Foundation;
using System.NCAS.Applications;
using BRIVARA.Domain;
using System.Windows.Input;
using System.NCAS;
using BRIVARA.Applications.Views;
using System.Collections.Specialized;


namespace BRIVARA.Applications.ViewModels
{
    /// <summary>
    /// NonShared makes the container create a new instance for each import, so each rotation gets
    /// its own list.
    /// </summary>
    [Export]
    [PartCreationPolicy( CreationPolicy.NonShared )]
    public class RotationEventListViewModel
        : ViewModel<IRotationEventListView>
    {
        private readonly RotationForest _rotation;
        private RotationEventDefaultViewModel _selectedEvent;

        private ICommand _addEventCommand;
        private ICommand _deleteEventCommand;
        private ICommand _addRotationCommand;
        private ICommand _deleteLastRotationCommand;
        private ICommand _deleteSelectedRotationCommand;
        private ICommand _cloneSelectedRotationCommand;
        private ICommand _resetSelectedRotationCommand;

        private readonly RotationEventViewModelCollection _rotationEventViewModels;

        [ImportingConstructor]
        public RotationEventListViewModel( 
            IRotationEventListView view, 
            Rotation rotation,
            Management management)
            : base( view )
        {
            if ( rotation == null )
                throw new ArgumentNullException( "rotation" );

            if ( management == null )
                throw new ArgumentNullException( "management" );

            // A rotation of another type becomes an ArgumentException here, while a null one was
            // already rejected above.
            _rotation = rotation as RotationForest;
            if ( _rotation == null )
                throw new ArgumentException( "rotation not of type rotationForest" );

            _rotationEventViewModels = new RotationEventViewModelCollection();
            // Subscribed before any item can be added, so every view model added later gets its
            // listener.
            _rotationEventViewModels.CollectionChanged += RotationEventViewModelCollectionChanged;
        }

        public Rotation Rotation
        {
            get
            {
                return _rotation;
            }
        }

        public RotationEventViewModelCollection RotationEventViewModels
        {
            get
            {
                return _rotationEventViewModels;
            }
        }

        /// <summary>
        /// Any view model or null is accepted, compared by reference; it is not checked against
        /// RotationEventViewModels.
        /// </summary>
        public RotationEventDefaultViewModel SelectedEventViewModel
        {
            get
            {
                return _selectedEvent;
            }
            set
            {
                if ( value == _selectedEvent )
                    return;

                _selectedEvent = value;
                RaisePropertyChanged( "SelectedEventViewModel" );
            }
        }
              

        public bool IsDebug
        {
            get
            {
                // Read on each access; no change notification is raised for it.
                return NCASConfiguration.Debug;
            }
        }

        public IRotationEventListView RotationEventListView
        {
            get
            {
                return ViewCore;
            }
        }

        public bool IsValid
        {
            get
            {
                // Public setting is possible, but the next child or collection change overwrites
                // it with the value computed from the children.
                return _isValid;
            }
            set
            {
                if ( _isValid == value )
                    return;

                _isValid = value;

                RaisePropertyChanged( "IsValid" );
            }
        }

        private bool _isValid = true;
        
        /// <summary>
        /// The command slots hold whatever outside code assigns; they stay null until then.
        /// </summary>
        public ICommand AddEventCommand
        {
            get
            {
                return _addEventCommand;
            }
            set
            {
                if( _addEventCommand == value )
                    return;

                _addEventCommand = value;
                RaisePropertyChanged( "AddEventCommand" );
            }
        }

        public ICommand DeleteEventCommand
        {
            get
            {
                return _deleteEventCommand;
            }
            set
            {
                if( _deleteEventCommand == value )
                    return;

                _deleteEventCommand = value;
                RaisePropertyChanged( "DeleteEventCommand" );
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
                if( _addRotationCommand == value )
                    return;

                _addRotationCommand = value;
                RaisePropertyChanged( "AddRotationCommand" );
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
                if( _deleteLastRotationCommand == value )
                    return;

                _deleteLastRotationCommand = value;
                RaisePropertyChanged( "DeleteLastRotationCommand" );
            }
        }

        public ICommand DeleteSelectedRotationCommand
        {
            get
            {
                return _deleteSelectedRotationCommand;
            }
            set
            {
                if( _deleteSelectedRotationCommand == value )
                    return;

                _deleteSelectedRotationCommand = value;
                RaisePropertyChanged( "DeleteSelectedRotationCommand" );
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
                if( _cloneSelectedRotationCommand == value )
                    return;

                _cloneSelectedRotationCommand = value;
                RaisePropertyChanged( "CloneSelectedRotationCommand" );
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
                if( _resetSelectedRotationCommand == value )
                    return;

                _resetSelectedRotationCommand = value;
                RaisePropertyChanged( "ResetSelectedRotationCommand" );
            }
        }
        
        //The rotation itself is not part of this view model, so IsValid is recalculated
        //from the event view models whenever they change.
        private void CalculateIsValidFromChildren()
        {
            // An empty collection yields true. Children with true, false and true give false.
            bool isValid = true;

            foreach (RotationEventDefaultViewModel viewModel in _rotationEventViewModels)
            {
                isValid &= viewModel.IsValid;
            }

            IsValid = isValid;
        }

        #region Property Changed Event Handling
        
        private void RotationEventViewModelPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Only "IsValid" is watched. A child's IsValidEvents change still arrives, because
            // that child also raises IsValid.
            if(e.PropertyName == "IsValid")
            {
                CalculateIsValidFromChildren();
            }

        }

        //Add and remove listeners when items are added or removed to _rotationEventViewModels (means we must);
        private void RotationEventViewModelCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Add and Remove attach or detach listeners on the changed items. Reset walks whatever
            // items the collection holds when the notification arrives, and Move changes no
            // membership. Replace, raised when an item is assigned through the indexer, falls into
            // default and throws.
            switch(e.Action)
            {
                case NotifyCollectionChangedAction.Add:
                    foreach (RotationEventDefaultViewModel viewModel in e.NewItems)
                    {
                        viewModel.PropertyChanged += RotationEventViewModelPropertyChanged;
                    }
                    break;

                case NotifyCollectionChangedAction.Remove:
                    foreach (RotationEventDefaultViewModel viewModel in e.OldItems)
                    {
                        viewModel.PropertyChanged -= RotationEventViewModelPropertyChanged;
                    }
                    break;

                case NotifyCollectionChangedAction.Reset:
                    foreach (RotationEventDefaultViewModel viewModel in _rotationEventViewModels)
                    {
                        viewModel.PropertyChanged -= RotationEventViewModelPropertyChanged;
                    }
                    break;

                case NotifyCollectionChangedAction.Move:
                    break;

                default:
                    throw new NotSupportedException("This kind of rotation event view model collection change is not supported.");
            }

            // Recomputed after every handled change, including the Move notifications that the
            // collection's Sort raises.
            CalculateIsValidFromChildren();
        }
        #endregion
    }
}
