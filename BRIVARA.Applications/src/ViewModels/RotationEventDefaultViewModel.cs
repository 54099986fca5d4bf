/*
 * Wraps one rotation event for display and editing. Its calendar date is the management start date
 * plus the rotation offset plus the event's own offset, and an edited date is turned back into an
 * event offset. The constructor subscribes to PropertyChanged on the management, the rotation and
 * the event, and the handlers re-raise the date properties so bound views refresh. Detach removes
 * those subscriptions; until it runs, the domain objects hold references to this view model. When
 * OffsetSubsequentOnDateChange is set, a date edit is not applied here but handed out through
 * RotationEventDateChanged.
 */
using System;
using System.Linq;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.Composition;
using System.NCAS.Foundation;
using System.NCAS.Applications;
using BRIVARA.Domain;
using BRIVARA.Applications.Views;

namespace BRIVARA.Applications.ViewModels
{
    [Export]
    public class RotationEventDefaultViewModel
        : ViewModel<IRotationEventDefaultView>
    {
        private readonly Management _management;
        private readonly Rotation _rotation;
        private readonly RotationEvent _rotationEvent;

        /// <summary>
        /// Raised by the EventDate setter in place of any offset change when
        /// OffsetSubsequentOnDateChange is true. With no subscriber, such an edit leaves the
        /// event's offset as it was.
        /// </summary>
        public event EventHandler<RotationEventDateChangedEventArgs> RotationEventDateChanged;

        [ImportingConstructor]
        public RotationEventDefaultViewModel( 
            IRotationEventDefaultView view, 
            Management management, 
            Rotation rotation,
            RotationEvent rotationEvent )
            : base( view )
        {
            // The arguments are checked before anything is subscribed, so a failed construction
            // leaves no handler attached to the domain objects.
            if( rotation == null )
                throw new ArgumentNullException( "rotation" );

            if ( management == null )
                throw new ArgumentNullException( "management" );

            if ( rotationEvent == null )
                throw new ArgumentNullException( "rotationEvent" );

            _management = management;
            _rotation = rotation;
            _rotationEvent = rotationEvent;

            // These are ordinary strong subscriptions and are undone only by Detach.
            _management.PropertyChanged += ManagementPropertyChanged;
            _rotation.PropertyChanged += RotationPropertyChanged;
            _rotationEvent.PropertyChanged += RotationEventPropertyChanged;
        }

        /// <summary>
        /// Virtual so a subclass can remove its own listeners and then call this, as the tree
        /// planting view model does.
        /// </summary>
        public virtual void Detach()
        {
            _management.PropertyChanged -= ManagementPropertyChanged;
            _rotation.PropertyChanged -= RotationPropertyChanged;
            _rotationEvent.PropertyChanged -= RotationEventPropertyChanged;
        }
        
        public RotationEvent RotationEvent
        {
            get
            {
                return _rotationEvent;
            }
        }

        public IRotationEventDefaultView RotationEventDefaultView
        {
            get
            {
                return ViewCore;
            }
        }

        public string EventTypeName
        {
            get
            {
                // Read through the regime event reference on every access, not cached.
                return _rotationEvent.RegimeEventReference.Value.Name;
            }
        }
        
        public string EventTypeGroup
        {
            get
            {
                return _rotationEvent.RegimeEventReference.Value.Group;
            }
        }

        /// <summary>
        /// The base event has no intensity, so subclasses override this to describe theirs.
        /// </summary>
        public virtual string EventIntensity
        {
            get
            {
               return string.Empty;
            }
        }

        public bool OffsetSubsequentOnDateChange
        {
            get
            {
                return _rotationEvent.OffsetSubsequentOnDateChange;
            }
            set
            {
                if ( value == _rotationEvent.OffsetSubsequentOnDateChange)
                    return;

                _rotationEvent.OffsetSubsequentOnDateChange = value;

                // Both MinDate and MaxDate branch on this flag, so the bounds are re-raised along
                // with the flag.
                RaisePropertyChanged( "OffsetSubsequentOnDateChange" );
                RaisePropertyChanged("MinDate");
                RaisePropertyChanged("MaxDate");
                RaisePropertyChanged("EventDate");
            }
        }

        public DateTime EventDate
        {
            get
            {
                // Example: a start date of January 1, 2000, a rotation offset of 365 and an event
                // offset of 10 give 375 days later, January 10, 2001, because 2000 is a leap year.
                return _management.StartDate.AddDays( _rotation.Offset + _rotationEvent.Offset );
            }
            set
            {
                // The range check runs before the no-change check, so even a date equal to the
                // current one throws if the bounds have moved past it.
                if( value < MinDate || value > MaxDate )
                {
                    throw new ValidationException( 
                        String.Format( 
                        "Event Date {0:MMM dd, yyyy} is out of date range {1:MMM dd, yyyy} - {2:MMM dd, yyyy}.\nHint: Change the date of the event or the start/end date of your simulation to resolve this issue",
                        value,
                        MinDate,
                        MaxDate ));
                }

                var eventDateOld = _management.StartDate.AddDays( _rotation.Offset + _rotationEvent.Offset );
                if( value == eventDateOld )
                    return;
                // In the independent branch below, the inverse of the getter is used. For January
                // 10, 2001 and a start of January 1, 2000, the TimeSpan has 375 whole days, and
                // subtracting the rotation offset of 365 stores 10. Any time of day in the value
                // is dropped by Days.
                var eventDateNew = value;

                //if OffsetSubsequentOnDateChange is true       
                if ( OffsetSubsequentOnDateChange )
                {
                    // Only the listener is told; no offset is changed here when subsequent events
                    // are to be shifted.
                    if( RotationEventDateChanged != null )
                        RotationEventDateChanged( this, 
                            new RotationEventDateChangedEventArgs( _rotationEvent, eventDateOld, eventDateNew, OffsetSubsequentOnDateChange ) );
                }
                else
                {
                    //only change offset of this event
                    _rotationEvent.Offset = (value - _management.StartDate).Days - _rotation.Offset;
                }
                           

                // Raised in both branches so the view rereads the values after a listener has
                // moved the events. In the independent branch, the event's own Offset notification
                // raises these a second time.
                RaisePropertyChanged( "EventDate" );
                RaisePropertyChanged( "MinDate" );
                RaisePropertyChanged( "MaxDate" );
                RaisePropertyChanged( "RotationEventDefaultView" );
            }
        }

        public DateTime MinDate
        {
            get
            {
                if ( OffsetSubsequentOnDateChange )
                {
                    // Whole days from January 1, 1900 to the start date.
                    double minDays = _management.StartDate.Subtract(new DateTime(1900, 1, 1)).Days;
                    if (minDays < 0.0) // this is the unlikely scenario where the start date is before January 1, 1900
                    {
                        // A start date before 1900 makes minDays negative, so the start date
                        // itself is used as the bound.
                        return _management.StartDate;
                    }
                    else
                    {
                        // Since minDays is subtracted from the start date, the bound is January 1,
                        // 1900 shifted by the rotation and event offsets; a rotation offset of 0
                        // and an event offset of 10 give January 11, 1900.
                        return _management.StartDate.AddDays(-minDays + _rotation.Offset + _rotationEvent.Offset);
                    }
                }
                else
                {
                    //the rotation events can be offset independently then 
                    //the minimum date is the rotation offset from the start date

                    return _management.StartDate.AddDays(_rotation.Offset).Date;
                }
            }
        }

        public DateTime MaxDate
        {
            get
            {
                if(OffsetSubsequentOnDateChange)
                {
                    //removes the limit to one simulation length into the future

                    var maxDate = _management.StartDate.AddDays(_rotation.Offset).AddYears(100);
                    // In shifting mode, the upper bound is 100 years after the rotation's own
                    // start, taken as a date only.
                    return maxDate.Date;

                }
                else
                {
                    // Rotations are compared with ==, and the search below takes the first
                    // rotation in list order with a larger offset.
                    var isLastRotation = _management.UserRotations.Last() == _rotation;

                    //If there is a later rotation
                    if (!isLastRotation && _management.UserRotations.FirstOrDefault(r => r.Offset > _rotation.Offset) != null)
                    {
                        //the upper bound is the day before the next rotation
                        var nextRotation = _management.UserRotations.FirstOrDefault(r => r.Offset > _rotation.Offset);
                        // This is the list's first rotation with a larger offset, not necessarily
                        // the nearest one. For example, a rotation offset of 366 and a next offset
                        // of 731 give StartDate plus 730 days, the day before the next rotation.
                        return _management.StartDate.AddDays(nextRotation.Offset - 1).Date;
                    }

                    // When no later rotation exists, the same 100-year limit as shifting mode is
                    // used.
                    return _management.StartDate.AddDays(_rotation.Offset).AddYears(100).Date;
                }
            }
        }

        public bool IsValid
        {
            get
            {
                // Both flags must be true. Setting IsValid to true still reads back false while
                // IsValidEvents is false.
                return _isValid && _isValidEvents;
            }
            set
            {
                if ( _isValid == value )
                    return;

                //the event is valid if and only if it is within the offset-range of its rotation.
                _isValid = value;

                RaisePropertyChanged( "IsValid" );
            }
        }

        public bool IsValidEvents {
            get { return _isValidEvents; }
            set {
                if ( _isValidEvents == value )
                    return;

                //the event is valid if and only if it is within the offset-range of its rotation.
                _isValidEvents = value;
                RaisePropertyChanged( "IsValidEvents" );
                // IsValid is raised too because its getter includes this flag; the list view model
                // listens for that name.
                RaisePropertyChanged( "IsValid" );
            }
        }

        /// <summary>
        /// Both flags start true, so a new view model counts as valid until outside code says
        /// otherwise.
        /// </summary>
        private bool _isValidEvents = true;
        private bool _isValid = true;

        /// <summary>
        /// Only a start date change moves this event's date and bounds; other management properties
        /// are ignored.
        /// </summary>
        private void ManagementPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
        {
            if( e.PropertyName == "StartDate" )
            {
                RaisePropertyChanged( "EventDate" );
                RaisePropertyChanged( "MinDate" );
                RaisePropertyChanged( "MaxDate" );
                RaisePropertyChanged( "RotationEventDefaultView" );
            }
        }

        /// <summary>
        /// A rotation offset change shifts the event's date and both bounds.
        /// </summary>
        private void RotationPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
        {
            if( e.PropertyName == "Offset" )
            {
                RaisePropertyChanged( "EventDate" );
                RaisePropertyChanged( "MinDate" );
                RaisePropertyChanged( "MaxDate" );
                RaisePropertyChanged( "RotationEventDefaultView" );
            }
        }

        /// <summary>
        /// The EventDate setter's independent branch also ends up here when it writes the offset.
        /// </summary>
        private void RotationEventPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
        {
            if( e.PropertyName == "Offset" )
            {
                RaisePropertyChanged( "EventDate" );
                RaisePropertyChanged( "MinDate" );
                RaisePropertyChanged( "MaxDate" );
                RaisePropertyChanged( "RotationEventDefaultView" );
            }
        }
    }
}
