/*
 * Backs a dialog for adding an event to a regime. The caller sets Regime, the date bounds and
 * AvailableEvents and supplies AddCommand and CancelCommand. The user then picks SelectedEvent and
 * EventDate. Because the date setter checks against MinDate and MaxDate, the bounds must be set
 * before a date is assigned. Any property change other than FeedbackText empties FeedbackText, so
 * a message disappears as soon as anything is edited. The part is NonShared, so each import gets a
 * new instance.
 */
using System;
using System.NCAS.Applications;
using BRIVARA.Applications.Views;
using BRIVARA.Domain;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Composition;
using System.ComponentModel.DataAnnotations;
using System.Windows.Input;

namespace BRIVARA.Applications.ViewModels {
    [Export]
    [PartCreationPolicy(CreationPolicy.NonShared)]
    public class AddEventViewModel : ViewModel<IAddEventView> {
        #region Instance Variables
        private ICommand _addEventCommand;
        private ICommand _cancelCommand;
        /// <summary>
        /// True only while EventDate holds a value.
        /// </summary>
        private bool _isAddEnabled;

        private Regime _regime;
        private DateTime? _eventDate;
        private DateTime _minDate;
        private DateTime _maxDate;
        private RegimeEvent _selectedEvent;
        private List<RegimeEvent> _availableEvents;
        private string _feedbackText;
        private bool _isValid = true;
        #endregion
        #region Construction
        [ImportingConstructor]
        public AddEventViewModel(IAddEventView view) : base(view) {
            // The handler listens to this object's own notifications, so it sees every property
            // change raised below.
            PropertyChanged += AddEventViewModelPropertyChanged;
        }

        private void AddEventViewModelPropertyChanged(object sender, PropertyChangedEventArgs e) {

            // FeedbackText is excluded because setting it raises its own change; without the
            // check, every new message would be erased at once.
            if(e.PropertyName != "FeedbackText")
                FeedbackText = "";
        }

        #endregion
        #region Properties
        public Regime Regime {
            get { return _regime; }
            set {
                if (ReferenceEquals(value, _regime)) {
                    return;
                }

                _regime = value;

                RaisePropertyChanged("Regime");
            }
        }

        public DateTime? EventDate {
            get { return _eventDate; }
            set {
                // The range check runs before the equality check, so even the current date throws
                // if the bounds have moved. For example, with bounds Jan 01, 2020 to Dec 31, 2030,
                // a date of Mar 05, 2031 throws. A null date passes, because both lifted
                // comparisons are false. If MaxDate was never set it is DateTime.MinValue, and
                // then any date throws.
                if (value > MaxDate || value < MinDate)
                {
                    throw new ValidationException(
                        string.Format("Event Date {0:MMM dd, yyyy} is out of date range {1:MMM dd, yyyy} - {2:MMM dd, yyyy}.\nHint: Change the date of the event or the start/end date of your simulation to resolve this issue", value, this.MinDate, this.MaxDate));
                }
                if (value == _eventDate) {
                    return;
                }
                _eventDate = value;
                // Clearing the date turns Add off again.
                if (_eventDate.HasValue)
                {
                    IsAddEnabled = true;
                }
                else
                {
                    IsAddEnabled = false;
                }
                RaisePropertyChanged("EventDate");
            }
        }

        public DateTime MinDate {
            get { return _minDate; }
            set {
                if (_minDate == value) {
                    return;
                }
                _minDate = value;
                RaisePropertyChanged("MinDate");
            }
        }

        public DateTime MaxDate {
            get { return _maxDate; }
            set {
                if (_maxDate == value) {
                    return;
                }
                _maxDate = value;
                RaisePropertyChanged("MaxDate");
            }
        }

        public RegimeEvent SelectedEvent {
            get { return _selectedEvent; }
            set {
                // A null value is ignored, so a list that clears its selection keeps the last
                // picked event.
                if (ReferenceEquals(value, _selectedEvent) || value == null) {
                    return;
                }

                _selectedEvent = value;

                RaisePropertyChanged("SelectedEvent");
            }
        }

        public List<RegimeEvent> AvailableEvents {
            get { return _availableEvents; }
            set
            {
                if (ReferenceEquals(_availableEvents, value))
                {
                    return;
                }

                _availableEvents = value;

                //remove unused event from the list
                foreach (var regimeEvent in _availableEvents)
                {
                    // The assigned list itself is changed, so the caller's list loses the item
                    // too. The break after Remove stops the foreach before its enumerator sees the
                    // changed list; only the first matching item is removed.
                    if (regimeEvent.Name == "Pest and disease : Trees not killed")
                    {
                        _availableEvents.Remove(regimeEvent);
                        break;
                    }
                }
                RaisePropertyChanged("AvailableEvents");
            }
        }

        public string FeedbackText {
            get { return _feedbackText; }
            set {
                if (_feedbackText == value) {
                    return;
                }

                _feedbackText = value;

                RaisePropertyChanged("FeedbackText");
            }
        }

        public ICommand AddCommand {
            get { return _addEventCommand; }
            set {
                if (!ReferenceEquals(_addEventCommand, value)) {
                    _addEventCommand = value;
                    RaisePropertyChanged("AddCommand");
                }
            }
        }

        public ICommand CancelCommand {
            get { return _cancelCommand; }
            set {
                if (!ReferenceEquals(_cancelCommand, value)) {
                    _cancelCommand = value;
                    RaisePropertyChanged("CancelCommand");
                }
            }
        }

        public bool IsAddEnabled
        {
            get { return _isAddEnabled; }
            set {
                // There is no equality check, so every assignment raises IsAddEnabled even when
                // the value is unchanged.
                _isAddEnabled = value;
                RaisePropertyChanged("IsAddEnabled");
            }
        }

        public bool IsValid {
            get { return _isValid; }
            set {
                if (_isValid == value) {
                    return;
                }

                _isValid = value;

                RaisePropertyChanged("IsValid");
            }
        }
        #endregion
        #region Methods
        public void ShowDialog(object owner) {
            // The owner is passed to the view unchanged.
            ViewCore.ShowDialog(owner);
        }

        public void Close() {
            ViewCore.Close();
        }

        public void Focus() {
            ViewCore.FocusFirstControl();
        }
        #endregion
    }
}
