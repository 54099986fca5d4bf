/*
 * Declares two handler delegates that take a sender and a plain EventArgs.
 */
using System;

namespace BRIVARA.Applications.ViewModels
{
    public delegate void ProjectLocationChangedEventHandler(object sender, EventArgs e);

    public delegate void SelectedRegimeChangedDueToFilterEventHandler(object sender, EventArgs e);
}
