using System.ComponentModel.Composition;
using System.NCAS.Applications;
using BRIVARA.Domain;

namespace BRIVARA.Applications.Views
{
    /// <summary>
    /// Defines the actions of the view that displays the sample chart data.
    /// </summary>
    public interface IResultsView : IView
    {
        /// <summary>
        /// Fills defined sample data into the view.
        /// </summary>
        void FillSampleChartData(ResultSet results);
    }
}
