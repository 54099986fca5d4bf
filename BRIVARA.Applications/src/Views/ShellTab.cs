namespace BRIVARA.Applications.Views
{
    /// <summary>
    /// The tabs of the shell view.
    /// </summary>
    public enum ShellTab
    {
        /// <summary>
        /// The numbers are set explicitly so each tab keeps its value if the order changes.
        /// </summary>
        ProjectInformation = 0,
        Management = 1,
        Trees = 2,
        Results = 3,
    }
}
