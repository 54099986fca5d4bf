// Stand-in for the parts' MVVM framework (System.NCAS), written from its callers.
namespace System.NCAS.Applications
{
    /// <summary>
    /// A view; its DataContext holds the view model attached to it.
    /// </summary>
    public interface IView
    {
        object DataContext { get; set; }
    }

    public static class ViewHelper
    {
        /// <summary>Gets the view model attached to the view, or null.</summary>
        public static object GetViewModel(this IView view)
        {
            return view.DataContext;
        }
    }
}
