/*
 * Stores turnover fractions as nullable doubles for five live-tree parts: branch, bark, leaf,
 * coarse roots and fine roots, with no stem entry. A Range rule of 0.001 to 1 with the
 * InvalidTurnoverPercentage message bounds each one. A setter stores the value and calls
 * RaisePropertyChanged with the property name only when the value differs from the stored one.
 * Tree holds one instance as Turnover.
 */
using System;
using System.ComponentModel.DataAnnotations;
using BRIVARA.Domain.Properties;

namespace BRIVARA.Domain
{
    [Serializable]
    public class TurnoverFracions : ValidationModel
    {
        /// <summary>
        /// Each field is null until set and is not range-checked while null. Once set, 0 fails and
        /// 0.001 through 1 inclusive pass; for example, 0.05 is valid and 1.2 is not.
        /// </summary>
        private double? _branch;
        private double? _bark;
        private double? _leaf;
        private double? _coarseRoots;
        private double? _fineRoots;        

        [Range(0.001, 1, ErrorMessageResourceName = "InvalidTurnoverPercentage", ErrorMessageResourceType = typeof(Resources))]
        public double? Branch
        {
            get { return _branch; }
            set
            {
                // Returning on an equal value, null over null included, stops repeated assignments
                // from raising duplicate notices.
                if (_branch == value) { return; }
                _branch = value;
                RaisePropertyChanged("Branch");
            }
        }

        [Range(0.001, 1, ErrorMessageResourceName = "InvalidTurnoverPercentage", ErrorMessageResourceType = typeof(Resources))]
        public double? Bark
        {
            get { return _bark; }
            set
            {
                if (_bark == value) { return; }
                _bark = value;
                RaisePropertyChanged("Bark");
            }
        }

        [Range(0.001, 1, ErrorMessageResourceName = "InvalidTurnoverPercentage", ErrorMessageResourceType = typeof(Resources))]
        public double? Leaf
        {
            get { return _leaf; }
            set
            {
                if (_leaf == value) { return; }
                _leaf = value;
                RaisePropertyChanged("Leaf");
            }
        }

        [Range(0.001, 1, ErrorMessageResourceName = "InvalidTurnoverPercentage", ErrorMessageResourceType = typeof(Resources))]
        public double? CoarseRoots
        {
            get { return _coarseRoots; }
            set
            {
                if (_coarseRoots == value) { return; }
                _coarseRoots = value;
                RaisePropertyChanged("CoarseRoots");
            }
        }

        [Range(0.001, 1, ErrorMessageResourceName = "InvalidTurnoverPercentage", ErrorMessageResourceType = typeof(Resources))]
        public double? FineRoots
        {
            get { return _fineRoots; }
            set
            {
                if (_fineRoots == value) { return; }
                _fineRoots = value;
                RaisePropertyChanged("FineRoots");
            }
        } 
    }
}
