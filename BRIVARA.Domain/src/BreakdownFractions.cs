/*
 * Holds six nullable fractions, one for each debris kind: deadwood, chopped wood, bark litter,
 * leaf litter, coarse dead roots and fine dead roots. A data-annotation Range rule limits each
 * fraction to 0 through 1, and its message comes from the InvalidPercentage resource. Each setter
 * compares the new value with the stored one. Only when they differ does it store the value and
 * call RaisePropertyChanged from ValidationModel with the property name. Tree keeps two instances
 * of this class, DecomposableBreakdown and ResistantBreakdown.
 */
using System;
using System.ComponentModel.DataAnnotations;
using BRIVARA.Domain.Properties;

namespace BRIVARA.Domain
{
    [Serializable]
    public class BreakdownFractions : ValidationModel
    {
        /// <summary>
        /// Backing fields start as null, meaning nothing entered. RangeAttribute treats null as
        /// valid, so an unset fraction passes validation.
        /// </summary>
        private double? _deadwood;
        private double? _choppedWood;
        private double? _barkLitter;
        private double? _leafLitter;
        private double? _coarseDeadRoots;
        private double? _fineDeadRoots;

        [Range(0d, 1d, ErrorMessageResourceName = "InvalidPercentage", ErrorMessageResourceType = typeof(Resources))]
        public double? Deadwood
        {
            get { return _deadwood; }
            set
            {
                // This is a lifted comparison on double?. null == null is true and returns early,
                // while null against 0.5 is false and goes on. NaN never equals itself, so
                // assigning NaN always raises the notice.
                if (_deadwood == value) { return; }
                _deadwood = value;
                // The compiler does not check this string against the property name, so renaming
                // the property means updating the string by hand.
                RaisePropertyChanged("Deadwood");
            }
        }

        [Range(0d, 1d, ErrorMessageResourceName = "InvalidPercentage", ErrorMessageResourceType = typeof(Resources))]
        public double? ChoppedWood
        {
            get { return _choppedWood; }
            set
            {
                if (_choppedWood == value) { return; }
                _choppedWood = value;
                RaisePropertyChanged("ChoppedWood");
            }
        }

        [Range(0d, 1d, ErrorMessageResourceName = "InvalidPercentage", ErrorMessageResourceType = typeof(Resources))]
        public double? BarkLitter
        {
            get { return _barkLitter; }
            set
            {
                if (_barkLitter == value) { return; }
                _barkLitter = value;
                RaisePropertyChanged("BarkLitter");
            }
        }

        [Range(0d, 1d, ErrorMessageResourceName = "InvalidPercentage", ErrorMessageResourceType = typeof(Resources))]
        public double? LeafLitter
        {
            get { return _leafLitter; }
            set
            {
                if (_leafLitter == value) { return; }
                _leafLitter = value;
                RaisePropertyChanged("LeafLitter");
            }
        }

        [Range(0d, 1d, ErrorMessageResourceName = "InvalidPercentage", ErrorMessageResourceType = typeof(Resources))]
        public double? CoarseDeadRoots
        {
            get { return _coarseDeadRoots; }
            set
            {
                if (_coarseDeadRoots == value) { return; }
                _coarseDeadRoots = value;
                RaisePropertyChanged("CoarseDeadRoots");
            }
        }

        [Range(0d, 1d, ErrorMessageResourceName = "InvalidPercentage", ErrorMessageResourceType = typeof(Resources))]
        public double? FineDeadRoots
        {
            get { return _fineDeadRoots; }
            set
            {
                if (_fineDeadRoots == value) { return; }
                _fineDeadRoots = value;
                RaisePropertyChanged("FineDeadRoots");
            }
        } 
    }
}
