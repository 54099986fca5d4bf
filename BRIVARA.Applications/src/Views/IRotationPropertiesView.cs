using System.NCAS.Applications;

namespace BRIVARA.Applications.Views
{
    /// <summary>
    /// Defines the view that displays the properties of a rotation.
    /// </summary>
    public interface IRotationPropertiesView : IView
    {
    }
}
