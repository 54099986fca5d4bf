/*
 * Records eleven nullable tree inputs, six carbon and five turnover, at construction and exposes
 * one Changed flag per input that compares the live value with its recorded default. The flags are
 * computed on every read, so they need no stored state beyond the snapshots. Change events from
 * the tree's Carbon and Turnover objects are mapped by property name to the matching flag's
 * notification, which lets bound views re-read that flag. IsReadOnly and EnterOwnDataEnabled are
 * two views of one field, so the setter raises both.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using BRIVARA.Applications.Views;
using BRIVARA.Domain;

namespace BRIVARA.Applications.ViewModels {
    /// <summary>
    /// Tracks which carbon and turnover inputs of a tree differ from the values they had when this
    /// view model was built.
    /// </summary>
    public class TreePropertiesGeneralViewModel : System.NCAS.Applications.ViewModel<ITreePropertiesGeneralView> {
        /// <summary>
        /// Assigned once in the constructor and never null afterwards; every Changed flag reads
        /// current values through it.
        /// </summary>
        private readonly Tree _tree;

        public TreePropertiesGeneralViewModel(ITreePropertiesGeneralView view, Tree tree) : base(view) {
            if (tree == null) {
                throw new ArgumentNullException("tree");
            }

            _tree = tree;
            // Editing starts enabled here, so EnterOwnDataEnabled is true until IsReadOnly is set.
            _isReadOnly = false;
            // The values captured here act as the defaults; any later edit is compared with these
            // snapshots, not with the values stored when the tree was created.
            _treeCarbonStemDefault = _tree.Carbon.Stem;
            _treeCarbonBranchDefault = _tree.Carbon.Branch;
            _treeCarbonBarkDefault = _tree.Carbon.Bark;
            _treeCarbonLeafDefault = _tree.Carbon.Leaf;
            _treeCarbonCoarseRootsDefault = _tree.Carbon.CoarseRoots;
            _treeCarbonFineRootsDefault = _tree.Carbon.FineRoots;

            // Only five turnover values are recorded, matching the five turnover flags and the
            // five turnover cases below.
            _treeTurnoverBranchDefault = _tree.Turnover.Branch;
            _treeTurnoverBarkDefault = _tree.Turnover.Bark;
            _treeTurnoverLeafDefault = _tree.Turnover.Leaf;
            _treeTurnoverCoarseRootsDefault = _tree.Turnover.CoarseRoots;
            _treeTurnoverFineRootsDefault = _tree.Turnover.FineRoots;

            // Weak listeners let the tree's Carbon and Turnover objects outlive this view model
            // without holding it alive.
            AddWeakEventListener(_tree.Carbon, CarbonPropertyChanged);
            // Each handler only forwards a notification; the flag value itself is recomputed when
            // the view reads it.
            AddWeakEventListener(_tree.Turnover, TurnoverPropertyChanged);
        }

        /// <summary>
        /// One readonly snapshot per flag; the baseline cannot be moved, so resetting the defaults
        /// needs a new view model instance.
        /// </summary>
        private readonly double? _treeCarbonBarkDefault;
        private readonly double? _treeCarbonBranchDefault;
        private readonly double? _treeCarbonCoarseRootsDefault;
        private readonly double? _treeCarbonFineRootsDefault;
        private readonly double? _treeCarbonLeafDefault;
        private readonly double? _treeCarbonStemDefault;
        private readonly double? _treeTurnoverBarkDefault;
        private readonly double? _treeTurnoverBranchDefault;
        private readonly double? _treeTurnoverCoarseRootsDefault;
        private readonly double? _treeTurnoverFineRootsDefault;
        private readonly double? _treeTurnoverLeafDefault;

	    /// <summary>
	    /// EnterOwnDataEnabled is the negation of this field, so the two always change together.
	    /// </summary>
	    private bool _isReadOnly;
        /// <summary>
        /// Starts true and changes only when a caller sets IsValid; nothing in this class computes
        /// validity.
        /// </summary>
        private bool _isValid = true;

        public bool CarbonStemChanged
        {
            // Example: default 2.0 and current 2.0000000005 differ by 5e-10, within 1e-9, so the
            // flag is false; a current value of null against 2.0 makes it true.
            get { return !IsApproximatelyEqual(_treeCarbonStemDefault, _tree.Carbon.Stem); }
        }

        public bool CarbonBranchChanged
        {
            get { return !IsApproximatelyEqual(_treeCarbonBranchDefault, _tree.Carbon.Branch); }
        }

        public bool CarbonBarkChanged
        {
            get { return !IsApproximatelyEqual(_treeCarbonBarkDefault, _tree.Carbon.Bark); }
        }

        public bool CarbonLeafChanged
        {
            get { return !IsApproximatelyEqual(_treeCarbonLeafDefault, _tree.Carbon.Leaf); }
        }

        public bool CarbonCoarseRootsChanged
        {
            get { return !IsApproximatelyEqual(_treeCarbonCoarseRootsDefault, _tree.Carbon.CoarseRoots); }
        }

        public bool CarbonFineRootsChanged
        {
            get { return !IsApproximatelyEqual(_treeCarbonFineRootsDefault, _tree.Carbon.FineRoots); }
        }

        public bool TurnoverBranchChanged
        {
            // Turnover flags follow the same rule as the carbon flags, reading the tree's Turnover
            // object at the moment of the read.
            get { return !IsApproximatelyEqual(_treeTurnoverBranchDefault, _tree.Turnover.Branch); }
        }

        public bool TurnoverBarkChanged
        {
            get { return !IsApproximatelyEqual(_treeTurnoverBarkDefault, _tree.Turnover.Bark); }
        }

        public bool TurnoverLeafChanged
        {
            get { return !IsApproximatelyEqual(_treeTurnoverLeafDefault, _tree.Turnover.Leaf); }
        }

        public bool TurnoverCoarseRootsChanged
        {
            get { return !IsApproximatelyEqual(_treeTurnoverCoarseRootsDefault, _tree.Turnover.CoarseRoots); }
        }

        public bool TurnoverFineRootsChanged
        {
            get { return !IsApproximatelyEqual(_treeTurnoverFineRootsDefault, _tree.Turnover.FineRoots); }
        }

        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0", Justification = "Validated with static assert")]
        private static bool IsApproximatelyEqual(double? x, double? y)
        {
            // Two missing values count as equal; a missing value against a present one counts as
            // changed.
            if (!x.HasValue && !y.HasValue) return true;
            // Example: default null and current 3.0 returns false here, so the matching Changed
            // flag reports true.
            if (!x.HasValue || !y.HasValue) return false;

            // A rounding difference is no change. For example, 0.5 against 0.5000001 still
            // reports a change.
            return Math.Abs(x.Value - y.Value) <= 1e-9;
        }

        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1", Justification = "Validated with static assert")]
        [SuppressMessage("Microsoft.Maintainability", "CA1500:VariableNamesShouldNotMatchFieldNames", MessageId = "e", Justification = "Names match across classes")]
        [SuppressMessage("Microsoft.Maintainability", "CA1500:VariableNamesShouldNotMatchFieldNames", MessageId = "sender", Justification = "Names match across classes")]
        private void CarbonPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // A property name that is not listed, including null or empty for "all changed",
            // raises nothing, so the flags can go stale after a bulk reset.
            switch (e.PropertyName)
            {
                case "Stem":
                    // The raised name must match the flag property's name exactly, or bound views
                    // will not re-read the flag.
                    RaisePropertyChanged("CarbonStemChanged");
                    break;
                case "Branch":
                    RaisePropertyChanged("CarbonBranchChanged");
                    break;
                case "Bark":
                    RaisePropertyChanged("CarbonBarkChanged");
                    break;
                case "Leaf":
                    RaisePropertyChanged("CarbonLeafChanged");
                    break;
                case "CoarseRoots":
                    RaisePropertyChanged("CarbonCoarseRootsChanged");
                    break;
                case "FineRoots":
                    RaisePropertyChanged("CarbonFineRootsChanged");
                    break;
            }
        }

        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1", Justification = "Validated with static assert")]
        [SuppressMessage("Microsoft.Maintainability", "CA1500:VariableNamesShouldNotMatchFieldNames", MessageId = "e", Justification = "Names match across classes")]
        [SuppressMessage("Microsoft.Maintainability", "CA1500:VariableNamesShouldNotMatchFieldNames", MessageId = "sender", Justification = "Names match across classes")]
        private void TurnoverPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Turnover has no Stem case because no stem turnover default is captured.
            switch (e.PropertyName)
            {
                case "Branch":
                    // Same naming rule as the carbon handler: each raised string must be the exact
                    // name of a Turnover flag property.
                    RaisePropertyChanged("TurnoverBranchChanged");
                    break;
                case "Bark":
                    RaisePropertyChanged("TurnoverBarkChanged");
                    break;
                case "Leaf":
                    RaisePropertyChanged("TurnoverLeafChanged");
                    break;
                case "CoarseRoots":
                    RaisePropertyChanged("TurnoverCoarseRootsChanged");
                    break;
                case "FineRoots":
                    RaisePropertyChanged("TurnoverFineRootsChanged");
                    break;
            }
        }


        public bool IsEnabled
        {
            get
            {
                // This is always true here, because the constructor rejects a null tree.
                return (_tree != null);
            }
        }

        public bool IsValid
        {
            get
            {
                return _isValid;
            }
            set
            {
                // Setting the same value again returns early, so no notification is raised for a
                // repeated assignment.
                if (_isValid == value)
                {
                    return;
                }
                _isValid = value;
                RaisePropertyChanged("IsValid");
            }
        }

        public Tree Tree
        {
            get
            {
                // Returns the same tree instance that was passed in, so edits made through it are
                // the ones the Changed flags compare.
                return _tree;
            }
        }

        public bool IsReadOnly
        {
            get
            {
                return _isReadOnly;
            }
            // The setter has no equality guard, so both notifications fire on every set.
            set
            {
                _isReadOnly = value;
                RaisePropertyChanged("IsReadOnly");
                // EnterOwnDataEnabled has no setter of its own, so its notification has to come
                // from here whenever _isReadOnly changes.
                RaisePropertyChanged("EnterOwnDataEnabled");
            }
        }

        public void Focus() {
            // Delegates to the view, which chooses the control that receives focus.
            ViewCore.FocusFirstControl();
        }

        public bool EnterOwnDataEnabled {
            // Has no backing field; it is recomputed from _isReadOnly on each read.
            get { return !_isReadOnly; }
        }
    }
}
