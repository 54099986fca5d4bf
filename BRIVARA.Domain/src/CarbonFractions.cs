/*
 * Stores carbon fractions for six live-tree parts (stem, branch, bark, leaf, coarse roots and fine
 * roots) as nullable doubles. A Range rule of 0.001 to 1 with the InvalidCarbonPercentage message
 * bounds each one. Zero is therefore rejected once a value is set, unlike the 0-to-1 rule on the
 * breakdown and resistant fractions. A setter stores a value and calls RaisePropertyChanged with
 * the property name only when the value differs from the stored one. Tree reaches this class
 * through its Carbon property.
 */
using System;
using System.ComponentModel.DataAnnotations;
using BRIVARA.Domain.Properties;

namespace BRIVARA.Domain
{
    [Serializable]
    public class CarbonFractions : ValidationModel
    {
        /// <summary>
        /// All six fields stay null until set, and a null is not range-checked. An empty entry
        /// therefore validates while 0 fails. For example, 0.0005 falls below the lower bound, and
        /// 0.001 is the smallest value accepted.
        /// </summary>
        private double? _stem;
        private double? _branch;
        private double? _bark;
        private double? _leaf;
        private double? _coarseRoots;
        private double? _fineRoots;        

        /// <summary>
        /// The bounds are a double and an int, which selects the Range(double, double) constructor,
        /// so 1 is compared as 1.0.
        /// </summary>
        [Range(0.001, 1, ErrorMessageResourceName = "InvalidCarbonPercentage", ErrorMessageResourceType = typeof(Resources))]
        public double? Stem
        {
            get { return _stem; }
            set
            {
                // Assigning the stored value again, including null over null, returns without a
                // notice.
                if (_stem == value) { return; }
                _stem = value;
                RaisePropertyChanged("Stem");
            }
        }

        [Range(0.001, 1, ErrorMessageResourceName = "InvalidCarbonPercentage", ErrorMessageResourceType = typeof(Resources))]
        public double? Branch
        {
            get { return _branch; }
            set
            {
                if (_branch == value) { return; }
                _branch = value;
                RaisePropertyChanged("Branch");
            }
        }

        [Range(0.001, 1, ErrorMessageResourceName = "InvalidCarbonPercentage", ErrorMessageResourceType = typeof(Resources))]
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

        [Range(0.001, 1, ErrorMessageResourceName = "InvalidCarbonPercentage", ErrorMessageResourceType = typeof(Resources))]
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

        [Range(0.001, 1, ErrorMessageResourceName = "InvalidCarbonPercentage", ErrorMessageResourceType = typeof(Resources))]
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

        [Range(0.001, 1, ErrorMessageResourceName = "InvalidCarbonPercentage", ErrorMessageResourceType = typeof(Resources))]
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
