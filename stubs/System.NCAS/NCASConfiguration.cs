// Stand-in for the parts' MVVM framework (System.NCAS), written from its callers.
namespace System.NCAS
{
    /// <summary>
    /// The framework's build settings.
    /// </summary>
    public static class NCASConfiguration
    {
        /// <summary>True when the framework is a debug build.</summary>
        public static bool Debug
        {
            get
            {
#if DEBUG
                return true;
#else
                return false;
#endif
            }
        }
    }
}
