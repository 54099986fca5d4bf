/*
 * Presents one forest rotation for editing and reports whether its species G and r inputs have
 * moved away from their values at construction time. The constructor rejects null arguments and
 * any rotation that is not a RotationForest, records the starting G and r, and subscribes to the
 * inputs object's change notifications. Each change to G or r re-raises the matching Changed
 * property, which compares the current value with the recorded one within a 1e-9 tolerance.
 * IsReadOnly drives EnterOwnDataEnabled, so both notifications go out together.
 */
using System;
using System.ComponentModel.Composition;
using System.ComponentModel;
using System.NCAS;
using BRIVARA.Applications.Views;
using BRIVARA.Domain;
using System.Diagnostics.CodeAnalysis;

namespace BRIVARA.Applications.ViewModels
{
    [PartCreationPolicy(CreationPolicy.NonShared)]
    [Export]
    public class RotationPropertiesViewModel : System.NCAS.Applications.ViewModel<IRotationPropertiesView>
    {
        /// <summary>
        /// Held from the constructor only; nothing in this class reads it afterwards.
        /// </summary>
        private Management _management;
        private readonly RotationForest _rotation;

        /// <summary>
        /// Baseline values for the Changed properties, taken once at construction and never
        /// updated, so later edits are always compared against the original G and r.
        /// </summary>
        private readonly double? _rotationSpeciesTYFInputsGDefault;
        private readonly double? _rotationSpeciesTYFInputsrDefault;

        private bool _isValid = true;
        /// <summary>
        /// Starts true, so EnterOwnDataEnabled is false until something sets IsReadOnly to false.
        /// </summary>
        private bool _isReadOnly = true;
  
        [ImportingConstructor]
        public RotationPropertiesViewModel(IRotationPropertiesView view, Rotation rotation, Management management) : base(view)
        {

            if (rotation == null)
                throw new ArgumentNullException("rotation");

            if (management == null)
                throw new ArgumentNullException("management");

            // The cast turns any Rotation that is not a RotationForest into null, which the next
            // check reports as an ArgumentException.
            _rotation = rotation as RotationForest;

            if (_rotation == null)
                throw new ArgumentException("rotation not of type rotationForest");

            // Set defaults
            _rotationSpeciesTYFInputsGDefault = _rotation.SpeciesTYFInputs.G;
            _rotationSpeciesTYFInputsrDefault = _rotation.SpeciesTYFInputs.r;
            // The subscription is on the SpeciesTYFInputs instance present now; the baselines
            // above and this listener both refer to that moment's state.
            AddWeakEventListener(_rotation.SpeciesTYFInputs, SpeciesTYFInputsPropertyChanged);

            _management = management;
        }

        /// <summary>
        /// True when G differs from its construction value by more than 1e-9, or when exactly one
        /// of the two is null.
        /// </summary>
        public bool RotationSpeciesTYFInputsGChanged
        {
            get { return !IsApproximatelyEqual(_rotationSpeciesTYFInputsGDefault, _rotation.SpeciesTYFInputs.G); }
        }

        public bool RotationSpeciesTYFInputsrChanged
        {
            get { return !IsApproximatelyEqual(_rotationSpeciesTYFInputsrDefault, _rotation.SpeciesTYFInputs.r); }
        }

        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1", Justification = "Validated with static assert")]
        [SuppressMessage("Microsoft.Maintainability", "CA1500:VariableNamesShouldNotMatchFieldNames", MessageId = "e", Justification = "Names match across classes")]
        [SuppressMessage("Microsoft.Maintainability", "CA1500:VariableNamesShouldNotMatchFieldNames", MessageId = "sender", Justification = "Names match across classes")]
        private void SpeciesTYFInputsPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only the "G" and "r" names are forwarded; changes to any other input property are
            // ignored here.
            switch (e.PropertyName)
            {
                case "G":
                    RaisePropertyChanged("RotationSpeciesTYFInputsGChanged");
                    break;
                case "r":
                    RaisePropertyChanged("RotationSpeciesTYFInputsrChanged");
                    break;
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
                if (_isReadOnly == value)
                {
                    return;
                }
                _isReadOnly = value;
                RaisePropertyChanged("IsReadOnly");
                // EnterOwnDataEnabled is computed from _isReadOnly, so bindings on it must be told
                // to re-read whenever this flag flips.
                RaisePropertyChanged("EnterOwnDataEnabled");
            }
        }

        public Rotation Rotation
        {
            get
            {
                return _rotation;
            }
        }

        public bool IsDebug
        {
            get
            {
                return NCASConfiguration.Debug;
            }
        }

        public IRotationPropertiesView RotationPropertiesView
        {
            get
            {
                return this.ViewCore;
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
                if (_isValid == value)
                {
                    return;
                }
                _isValid = value;
                RaisePropertyChanged("IsValid");
            }
        }

        public bool EnterOwnDataEnabled {
            get { return !_isReadOnly; }
        }

        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0", Justification = "Validated with static assert")]
        private static bool IsApproximatelyEqual(double? x, double? y)
        {
            // Worked cases: null and null are equal; null and 0 are not; 1.0 and 1.0000000005
            // differ by 5e-10, which is within 1e-9, so they count as equal.
            if (!x.HasValue && !y.HasValue) return true;
            if (!x.HasValue || !y.HasValue) return false;

            return Math.Abs(x.Value - y.Value) <= 1e-9;
        }
    }
}
