/*
 * Declares what a stand controller offers: the stand being edited, a shared ObservableCollection
 * of view models that other controllers such as TreeController add to and remove from, flags for
 * unsaved changes and edit rights, operations on user rotations and their events, and saving and
 * loading the stand. It also declares a handler delegate for rotation event changes that takes a
 * plain EventArgs.
 */
using System;
using System.Collections.ObjectModel;
using BRIVARA.Domain;

namespace BRIVARA.Applications.Controllers
{
    public delegate void RotationEventPropertyChangedHandler(object sender, EventArgs e);

    public interface IStandController
    {
        BRIVARAStand Stand { get; }
        ObservableCollection<System.NCAS.Applications.ViewModel> ViewModelList { get; }
        bool HasChanges { get; }
        bool UserCanEdit { get; }

        void Initialize();
        bool HasUserStandData();
        void ClearUserDataFromStand();

        /// <summary>
        /// Returns the new rotation; buildEventQueue says whether its events should be built from
        /// the regime.
        /// </summary>
        Rotation AddUserRotation(RegimeForest regime, bool buildEventQueue);
        bool DeleteLastUserRotation();
        bool DeleteUserRotation(Rotation rotation);
        bool CloneUserRotation(Rotation rotation);
        bool ResetUserRotation(Rotation rotation);
        void MoveEventWithOffset(Rotation rotation, RotationEvent rotationEvent, DateTime dateNew, DateTime dateOld);
        bool Save();
        bool Load();
        bool LoadFromFile(string fileName);
        void Shutdown();

        void ChangeUserEditState();
    }
}
