/*
 * Holds the resistant fraction of six live-tree parts (stem, branch, bark, leaf, coarse roots and
 * fine roots). Each is a nullable double limited to 0 through 1 by a Range rule with the
 * InvalidPercentage message. A setter returns at once when the new value equals the stored one.
 * Any other value is stored, and RaisePropertyChanged is called with the property name. Tree
 * exposes one instance as Resistant.
 */
using System;
using System.ComponentModel.DataAnnotations;
using BRIVARA.Domain.Properties;

namespace BRIVARA.Domain
{
    [Serializable]
    public class ResistantFractions : ValidationModel
    {
        /// <summary>
        /// Each field is null until assigned, and a null field is skipped by Range validation. Both
        /// 0 and 1 are accepted as inclusive bounds.
        /// </summary>
        private double? _stem;
        private double? _branch;
        private double? _bark;
        private double? _leaf;
        private double? _coarseRoots;
        private double? _fineRoots;        

        [Range(0d, 1d, ErrorMessageResourceName = "InvalidPercentage", ErrorMessageResourceType = typeof(Resources))]
        public double? Stem
        {
            get { return _stem; }
            set
            {
                // Example: with 0.25 stored, setting 0.25 returns with no notice. Setting 0.3
                // stores it and notifies once. Setting null next compares 0.3 with null as unequal
                // and notifies again.
                if (_stem == value) { return; }
                _stem = value;
                RaisePropertyChanged("Stem");
            }
        }

        [Range(0d, 1d, ErrorMessageResourceName = "InvalidPercentage", ErrorMessageResourceType = typeof(Resources))]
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

        [Range(0d, 1d, ErrorMessageResourceName = "InvalidPercentage", ErrorMessageResourceType = typeof(Resources))]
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

        [Range(0d, 1d, ErrorMessageResourceName = "InvalidPercentage", ErrorMessageResourceType = typeof(Resources))]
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

        [Range(0d, 1d, ErrorMessageResourceName = "InvalidPercentage", ErrorMessageResourceType = typeof(Resources))]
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

        [Range(0d, 1d, ErrorMessageResourceName = "InvalidPercentage", ErrorMessageResourceType = typeof(Resources))]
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
