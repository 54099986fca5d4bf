namespace BRIVARA.Applications.Controllers
{
    using System;

    using BRIVARA.Applications.ViewModels;

    /// <summary>
    /// Used to communicate there has been a change in the selected item of a RotationEventListViewModel.
    /// </summary>
    public class RotationEventListSelectionChangedEventArgs : EventArgs
    {
        /// <summary>
        /// From the cached Rotation in the rotation event list.
        /// </summary>
        public RotationViewModel RotationViewModel;

        /// <summary>
        /// The RotationEventListViewModel whose selection changed.
        /// </summary>
        public RotationEventListViewModel RotationEventListViewModel;

        /// <summary>
        /// Initializes a new instance of the <see cref="RotationEventListSelectionChangedEventArgs"/> class.
        /// </summary>
        /// <param name="rvm">The rvm.</param>
        /// <param name="relvm">The relvm.</param>
        public RotationEventListSelectionChangedEventArgs(RotationViewModel rvm, RotationEventListViewModel relvm)
        {
            this.RotationViewModel = rvm;
            this.RotationEventListViewModel = relvm;
        }
    }
}
