/*
 * Backs the tree debris properties view and reports which of the tree's eighteen debris values
 * differ from the values they held when this view model was built. The constructor takes a
 * snapshot of each value in the tree's Resistant, DecomposableBreakdown and ResistantBreakdown
 * parts and subscribes to all three. Each change notification is mapped to the matching ...Changed
 * flag, whose getter compares the current value with its snapshot. Read-only and validity state
 * are also held here for the view to bind to.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Composition.Hosting;
using System.NCAS.Applications;
using BRIVARA.Applications.Views;
using BRIVARA.Domain;

namespace BRIVARA.Applications.ViewModels
{
    public class TreePropertiesDebrisViewModel : ViewModel<ITreePropertiesDebrisView>
    {
        /// <summary>
        /// Only read here. Its three parts are read again on every flag query, so a flag reflects
        /// the part's current value rather than a cached one.
        /// </summary>
        private readonly Tree _tree;
        /// <summary>
        /// Snapshots are taken once in the constructor and never updated. A flag therefore stays
        /// true until the value returns to its snapshot, not until it is saved. A null snapshot
        /// means the value was unset at construction.
        /// </summary>
        private readonly double? _treeDecomposableBreakdownBarkLitterDefault;
        private readonly double? _treeDecomposableBreakdownChoppedWoodDefault;
        private readonly double? _treeDecomposableBreakdownCoarseDeadRootsDefault;
        private readonly double? _treeDecomposableBreakdownDeadwoodDefault;
        private readonly double? _treeDecomposableBreakdownFineDeadRootsDefault;
        private readonly double? _treeDecomposableBreakdownLeafLitterDefault;
        private readonly double? _treeResistantBarkDefault;
        private readonly double? _treeResistantBranchDefault;
        private readonly double? _treeResistantBreakdownBarkLitterDefault;
        private readonly double? _treeResistantBreakdownChoppedWoodDefault;
        private readonly double? _treeResistantBreakdownCoarseDeadRootsDefault;
        private readonly double? _treeResistantBreakdownDeadwoodDefault;
        private readonly double? _treeResistantBreakdownFineDeadRootsDefault;
        private readonly double? _treeResistantBreakdownLeafLitterDefault;
        private readonly double? _treeResistantCoarseRootsDefault;
        private readonly double? _treeResistantFineRootsDefault;
        private readonly double? _treeResistantLeafDefault;
        private readonly double? _treeResistantStemDefault;
        /// <summary>
        /// Starts false. Its setter also notifies EnterOwnDataEnabled, which is its inverse.
        /// </summary>
        private bool _isReadOnly;
        /// <summary>
        /// Starts valid, and only the IsValid setter changes it.
        /// </summary>
        private bool _isValid = true;

        /// <summary>
        /// Throws ArgumentNullException for a null tree. Resistant, DecomposableBreakdown and
        /// ResistantBreakdown must be non-null too, since they are dereferenced below.
        /// </summary>
        public TreePropertiesDebrisViewModel(ITreePropertiesDebrisView view, Tree tree) : base(view)
        {
            if(tree == null)
            {
                throw new ArgumentNullException("tree");
            }

            _tree = tree;
            _isReadOnly = false;
            // Each snapshot pairs with one ...Changed property and one switch case below. Adding a
            // debris value means adding a field, a snapshot here, a property and a case in the
            // handler for its part.
            _treeResistantStemDefault = _tree.Resistant.Stem;
            _treeResistantBranchDefault = _tree.Resistant.Branch;
            _treeResistantBarkDefault = _tree.Resistant.Bark;
            _treeResistantLeafDefault = _tree.Resistant.Leaf;
            _treeResistantCoarseRootsDefault = _tree.Resistant.CoarseRoots;
            _treeResistantFineRootsDefault = _tree.Resistant.FineRoots;
            _treeDecomposableBreakdownDeadwoodDefault = _tree.DecomposableBreakdown.Deadwood;
            _treeDecomposableBreakdownChoppedWoodDefault = _tree.DecomposableBreakdown.ChoppedWood;
            _treeDecomposableBreakdownBarkLitterDefault = _tree.DecomposableBreakdown.BarkLitter;
            _treeDecomposableBreakdownLeafLitterDefault = _tree.DecomposableBreakdown.LeafLitter;
            _treeDecomposableBreakdownCoarseDeadRootsDefault = _tree.DecomposableBreakdown.CoarseDeadRoots;
            _treeDecomposableBreakdownFineDeadRootsDefault = _tree.DecomposableBreakdown.FineDeadRoots;
            _treeResistantBreakdownDeadwoodDefault = _tree.ResistantBreakdown.Deadwood;
            _treeResistantBreakdownChoppedWoodDefault = _tree.ResistantBreakdown.ChoppedWood;
            _treeResistantBreakdownBarkLitterDefault = _tree.ResistantBreakdown.BarkLitter;
            _treeResistantBreakdownLeafLitterDefault = _tree.ResistantBreakdown.LeafLitter;
            _treeResistantBreakdownCoarseDeadRootsDefault = _tree.ResistantBreakdown.CoarseDeadRoots;
            _treeResistantBreakdownFineDeadRootsDefault = _tree.ResistantBreakdown.FineDeadRoots;
            // Each part notifies its own handler, and that handler names the flag to refresh.
            AddWeakEventListener(_tree.Resistant, ResistantPropertyChanged);
            AddWeakEventListener(_tree.DecomposableBreakdown, DecomposableBreakdownChanged);
            AddWeakEventListener(_tree.ResistantBreakdown, ResistantBreakdownChanged);
        }

        /// <summary>
        /// True when Stem differs from its snapshot. A snapshot of 0.3 against a current 0.3 gives
        /// false, while 0.3 against null gives true. Every other ...Changed property applies the
        /// same rule to its own value.
        /// </summary>
        public bool ResistantStemChanged
        {
            get
            {
                return IsApproximatelyEqual(_treeResistantStemDefault, _tree.Resistant.Stem) == false;
            }
        }

        public bool ResistantBranchChanged
        {
            get
            {
                return IsApproximatelyEqual(_treeResistantBranchDefault, _tree.Resistant.Branch) == false;
            }
        }

        public bool ResistantBarkChanged
        {
            get
            {
                return IsApproximatelyEqual(_treeResistantBarkDefault, _tree.Resistant.Bark) == false;
            }
        }

        public bool ResistantLeafChanged
        {
            get
            {
                return IsApproximatelyEqual(_treeResistantLeafDefault, _tree.Resistant.Leaf) == false;
            }
        }

        public bool ResistantCoarseRootsChanged
        {
            get
            {
                return IsApproximatelyEqual(_treeResistantCoarseRootsDefault, _tree.Resistant.CoarseRoots) == false;
            }
        }

        public bool ResistantFineRootsChanged
        {
            get
            {
                return IsApproximatelyEqual(_treeResistantFineRootsDefault, _tree.Resistant.FineRoots) == false;
            }
        }

        /// <summary>
        /// These flags compare against snapshots of the DecomposableBreakdown part, which shares
        /// its member names with ResistantBreakdown.
        /// </summary>
        public bool DecomposableBreakdownDeadwoodChanged
        {
            get
            {
                return IsApproximatelyEqual(_treeDecomposableBreakdownDeadwoodDefault, _tree.DecomposableBreakdown.Deadwood) == false;
            }
        }

        public bool DecomposableBreakdownChoppedWoodChanged
        {
            get
            {
                return IsApproximatelyEqual(_treeDecomposableBreakdownChoppedWoodDefault, _tree.DecomposableBreakdown.ChoppedWood) == false;
            }
        }

        public bool DecomposableBreakdownBarkLitterChanged
        {
            get
            {
                return IsApproximatelyEqual(_treeDecomposableBreakdownBarkLitterDefault, _tree.DecomposableBreakdown.BarkLitter) == false;
            }
        }

        public bool DecomposableBreakdownLeafLitterChanged
        {
            get
            {
                return IsApproximatelyEqual(_treeDecomposableBreakdownLeafLitterDefault, _tree.DecomposableBreakdown.LeafLitter) == false;
            }
        }

        public bool DecomposableBreakdownCoarseDeadRootsChanged
        {
            get
            {
                return IsApproximatelyEqual(_treeDecomposableBreakdownCoarseDeadRootsDefault, _tree.DecomposableBreakdown.CoarseDeadRoots) == false;
            }
        }

        public bool DecomposableBreakdownFineDeadRootsChanged
        {
            get
            {
                return IsApproximatelyEqual(_treeDecomposableBreakdownFineDeadRootsDefault, _tree.DecomposableBreakdown.FineDeadRoots) == false;
            }
        }

        /// <summary>
        /// These read ResistantBreakdown. The prefix keeps their names apart from the
        /// DecomposableBreakdown flags for the same member names.
        /// </summary>
        public bool ResistantBreakdownDeadwoodChanged
        {
            get
            {
                return IsApproximatelyEqual(_treeResistantBreakdownDeadwoodDefault, _tree.ResistantBreakdown.Deadwood) == false;
            }
        }

        public bool ResistantBreakdownChoppedWoodChanged
        {
            get
            {
                return IsApproximatelyEqual(_treeResistantBreakdownChoppedWoodDefault, _tree.ResistantBreakdown.ChoppedWood) == false;
            }
        }

        public bool ResistantBreakdownBarkLitterChanged
        {
            get
            {
                return IsApproximatelyEqual(_treeResistantBreakdownBarkLitterDefault, _tree.ResistantBreakdown.BarkLitter) == false;
            }
        }

        public bool ResistantBreakdownLeafLitterChanged
        {
            get
            {
                return IsApproximatelyEqual(_treeResistantBreakdownLeafLitterDefault, _tree.ResistantBreakdown.LeafLitter) == false;
            }
        }

        public bool ResistantBreakdownCoarseDeadRootsChanged
        {
            get
            {
                return IsApproximatelyEqual(_treeResistantBreakdownCoarseDeadRootsDefault, _tree.ResistantBreakdown.CoarseDeadRoots) == false;
            }
        }

        public bool ResistantBreakdownFineDeadRootsChanged
        {
            get
            {
                return IsApproximatelyEqual(_treeResistantBreakdownFineDeadRootsDefault, _tree.ResistantBreakdown.FineDeadRoots) == false;
            }
        }

        /// <summary>
        /// Maps a Resistant member name to the flag that depends on it. Unlisted names, including a
        /// null or empty name, raise nothing.
        /// </summary>
        private void ResistantPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch(e.PropertyName)
            {
                case "Stem":
                    RaisePropertyChanged("ResistantStemChanged");
                    break;
                case "Branch":
                    RaisePropertyChanged("ResistantBranchChanged");
                    break;
                case "Bark":
                    RaisePropertyChanged("ResistantBarkChanged");
                    break;
                case "Leaf":
                    RaisePropertyChanged("ResistantLeafChanged");
                    break;
                case "CoarseRoots":
                    RaisePropertyChanged("ResistantCoarseRootsChanged");
                    break;
                case "FineRoots":
                    RaisePropertyChanged("ResistantFineRootsChanged");
                    break;
            }
        }

        /// <summary>
        /// The sender is never checked. Which part raised the event is known only from the handler
        /// it was wired to.
        /// </summary>
        private void DecomposableBreakdownChanged(object sender, PropertyChangedEventArgs e)
        {
            switch(e.PropertyName)
            {
                case "Deadwood":
                    RaisePropertyChanged("DecomposableBreakdownDeadwoodChanged");
                    break;
                case "ChoppedWood":
                    RaisePropertyChanged("DecomposableBreakdownChoppedWoodChanged");
                    break;
                case "BarkLitter":
                    RaisePropertyChanged("DecomposableBreakdownBarkLitterChanged");
                    break;
                case "LeafLitter":
                    RaisePropertyChanged("DecomposableBreakdownLeafLitterChanged");
                    break;
                case "CoarseDeadRoots":
                    RaisePropertyChanged("DecomposableBreakdownCoarseDeadRootsChanged");
                    break;
                case "FineDeadRoots":
                    RaisePropertyChanged("DecomposableBreakdownFineDeadRootsChanged");
                    break;
            }
        }

        /// <summary>
        /// ResistantBreakdown uses the same member names as DecomposableBreakdown, so this separate
        /// handler is what keeps their flags apart.
        /// </summary>
        private void ResistantBreakdownChanged(object sender, PropertyChangedEventArgs e)
        {
            switch(e.PropertyName)
            {
                case "Deadwood":
                    RaisePropertyChanged("ResistantBreakdownDeadwoodChanged");
                    break;
                case "ChoppedWood":
                    RaisePropertyChanged("ResistantBreakdownChoppedWoodChanged");
                    break;
                case "BarkLitter":
                    RaisePropertyChanged("ResistantBreakdownBarkLitterChanged");
                    break;
                case "LeafLitter":
                    RaisePropertyChanged("ResistantBreakdownLeafLitterChanged");
                    break;
                case "CoarseDeadRoots":
                    RaisePropertyChanged("ResistantBreakdownCoarseDeadRootsChanged");
                    break;
                case "FineDeadRoots":
                    RaisePropertyChanged("ResistantBreakdownFineDeadRootsChanged");
                    break;
            }
        }

        /// <summary>
        /// The constructor rejects a null tree, so this is true for every constructed instance.
        /// </summary>
        public bool IsEnabled
        {
            get
            {
                return _tree != null;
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
                // An unchanged value returns early, so IsValid notifies only on a real change.
                if(_isValid == value)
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
                return _tree;
            }
        }

        public bool IsReadOnly
        {
            get
            {
                return _isReadOnly;
            }
            set
            {
                // Unlike IsValid, this setter raises both notifications even when the value is
                // unchanged.
                _isReadOnly = value;
                RaisePropertyChanged("IsReadOnly");
                RaisePropertyChanged("EnterOwnDataEnabled");
            }
        }

        /// <summary>
        /// Derived from IsReadOnly, so it has no setter and is refreshed only by the IsReadOnly
        /// setter's notification.
        /// </summary>
        public bool EnterOwnDataEnabled
        {
            get
            {
                return !_isReadOnly;
            }
        }

        /// <summary>
        /// Delegates to the view, which decides which control counts as first.
        /// </summary>
        public void Focus()
        {
            ViewCore.FocusFirstControl();
        }

        /// <summary>
        /// Compares two optional values. Two missing values count as equal, and exactly one missing
        /// counts as different.
        /// </summary>
        private static bool IsApproximatelyEqual(double? x,
                                                  double? y)
        {
            if (x.HasValue == false && y.HasValue == false)
            {
                return true;
            }
            if (x.HasValue == false)
            {
                return false;
            }
            if (y.HasValue == false)
            {
                return false;
            }

            // Double.Epsilon is the smallest positive double, so for values of ordinary size this
            // is exact equality. For example, 0.1 against 0.1000001 counts as different.
            return Math.Abs(x.Value - y.Value) <= Double.Epsilon;
        }

    }
}
