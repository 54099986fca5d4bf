using System.NCAS.Applications;

namespace BRIVARA.Applications.Views
{
    /// <summary>
    /// Defines the view that displays a rotation of the management unit.
    /// </summary>
    public interface IRotationView : IView
    {
    }
}
