/*
 * Declares stand simulation run synchronously for a ResultSet, or asynchronously with
 * SimulateStandCompleted and IsBusy. Also declares a plot as bytes and a version string.
 */
using System;
using BRIVARA.Domain;

namespace BRIVARA.Applications.Services
{
    public interface ISimulationService
    {
        event EventHandler<SimulateStandCompletedEventArgs> SimulateStandCompleted;

        bool IsBusy { get; }

        byte[] GetSimulationPlotBlob(BRIVARAStand stand);
        void SimulateStandAsync(BRIVARAStand stand);
        ResultSet SimulateStand(BRIVARAStand stand);
        string GetVersion();
    }
}
