using System.ComponentModel.Composition;
using System.NCAS.Applications;
using BRIVARA.Domain;

namespace BRIVARA.Applications.Views
{
    /// <summary>
    /// Defines the actions of the view that displays the simulation results as a chart.
    /// </summary>
    public interface IResultsView : IView
    {
        /// <summary>
        /// Fills the chart of the view with the given results.
        /// </summary>
        void FillChartData(ResultSet results);
    }
}
