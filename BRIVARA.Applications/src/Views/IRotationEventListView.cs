using System.NCAS.Applications;

namespace BRIVARA.Applications.Views
{
    /// <summary>
    /// Defines the view that displays the event list of a rotation.
    /// </summary>
    public interface IRotationEventListView : IView
    {
    }
}
