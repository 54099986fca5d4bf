/*
 * Holds a planning date range and a list of rotations, and reports changes through the
 * property-change events inherited from ValidationModel. The constructor sets the range from today
 * to a number of years later, read from a resource string. The two date setters keep StartDate no
 * later than EndDate, so moving the whole range forward means setting EndDate first. The
 * collection handler subscribes to each rotation as it is added and unsubscribes it when removed,
 * and then raises "UserRotations" for the collection and for its rotations.
 */
using System;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel.DataAnnotations;
using BRIVARA.Domain.Properties;

namespace BRIVARA.Domain
{
	[Serializable]
	public class Management : ValidationModel
	{
		#region fields

		/// <summary>
		/// The setters keep _startDate no later than _endDate.
		/// </summary>
		private DateTime _startDate;
		private DateTime _endDate;
		private ObservableCollection<Rotation> _userRotations;

		#endregion

		#region constructor

		public Management()
		{
			_userRotations = new ObservableCollection<Rotation>();
			_startDate = DateTime.Today;
			// Int32.Parse throws if the resource text is not a whole number.
			_endDate = DateTime.Today.AddYears(Int32.Parse(Domain.Properties.Resources.DefaultEndDateOffsetYrs));
			// Subscribing here hooks rotations that are added later through
			// UserRotationsCollectionChanged.
			_userRotations.CollectionChanged += UserRotationsCollectionChanged;
		}

		#endregion

		#region dates

		public DateTime StartDate
		{
			get { return _startDate; }
			set
			{
				if (_startDate == value) return;
				DateTime minDate = new DateTime(1900, 1, 1).Date;
				// With EndDate at Jan 01, 2030, a StartDate of Feb 01, 2030 throws, so extend
				// EndDate before moving StartDate past it.
				if ((value < minDate) || (value > EndDate)) throw new ValidationException(String.Format("StartDate {0:MMM dd, yyyy} is out of date range {1:MMM dd, yyyy} - {2:MMM dd, yyyy}.", value, minDate, EndDate));
				_startDate = value;
				// Both names are raised, because a change to one bound can change whether the
				// other is valid.
				RaisePropertyChanged("StartDate");
				RaisePropertyChanged("EndDate");
			}
		}

		public DateTime EndDate
		{
			get { return _endDate; }
			set
			{
				if (_endDate == value) return;
				DateTime maxDate = new DateTime(2999, 12, 31).Date;
				if ((value > maxDate) || (value < StartDate)) throw new ValidationException(String.Format("EndDate {0:MMM dd, yyyy} is out of date range {1:MMM dd, yyyy} - {2:MMM dd, yyyy}.", value, StartDate, maxDate));
				_endDate = value;
				RaisePropertyChanged("EndDate");
				RaisePropertyChanged("StartDate");
			}
		}

		#endregion

		#region rotations

		/// <summary>
		/// Replace and Move actions, such as setting an item through the indexer, end in
		/// NotSupportedException.
		/// </summary>
		private void UserRotationsCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
		{
			switch (e.Action)
			{
				case NotifyCollectionChangedAction.Add:
					foreach (Rotation r in e.NewItems) r.PropertyChanged += RotationPropertyChanged;
					break;
				case NotifyCollectionChangedAction.Remove:
					foreach (Rotation r in e.OldItems) r.PropertyChanged -= RotationPropertyChanged;
					break;
				case NotifyCollectionChangedAction.Reset:
					foreach (Rotation r in _userRotations) r.PropertyChanged -= RotationPropertyChanged;
					break;
				default:
					throw new NotSupportedException("This kind of user rotation collection change is not supported.");
			}

			RaisePropertyChanged("UserRotations");
		}

		private void RotationPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			// Only a rotation's own "UserRotations" change is passed on, and any other property
			// name is ignored.
			if (e.PropertyName == "UserRotations") RaisePropertyChanged("UserRotations");
		}

		public ObservableCollection<Rotation> UserRotations
		{
			get { return _userRotations; }
			set
			{
				// Rotations already in the new collection are not subscribed by this setter, only
				// ones added to it afterwards.
				if (Object.ReferenceEquals(_userRotations, value)) return;
				_userRotations.CollectionChanged -= UserRotationsCollectionChanged;
				_userRotations = value;
				_userRotations.CollectionChanged += UserRotationsCollectionChanged;
				RaisePropertyChanged("UserRotations");
			}
		}

		public bool IsLastRotation(Rotation rotation)
		{
			// Without this guard, an empty list would compare -1 with IndexOf's -1 and return
			// true.
			if (UserRotations.Count == 0) return false;
			// With three rotations, only the one at index 2 matches 3 - 1.
			return UserRotations.Count - 1 == UserRotations.IndexOf(rotation);
		}

		#endregion
	}
}
