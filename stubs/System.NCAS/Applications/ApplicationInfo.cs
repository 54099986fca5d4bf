// Stand-in for the parts' MVVM framework (System.NCAS), written from its callers.
using System.IO;
using System.Reflection;

namespace System.NCAS.Applications
{
    /// <summary>
    /// Facts about the running program, read from the attributes of its entry assembly.
    /// </summary>
    public static class ApplicationInfo
    {
        public static string ProductName
        {
            get { return Attribute<AssemblyProductAttribute>()?.Product ?? string.Empty; }
        }

        public static Version Version
        {
            get { return Assembly.GetEntryAssembly().GetName().Version; }
        }

        public static string Company
        {
            get { return Attribute<AssemblyCompanyAttribute>()?.Company ?? string.Empty; }
        }

        public static string Copyright
        {
            get { return Attribute<AssemblyCopyrightAttribute>()?.Copyright ?? string.Empty; }
        }

        /// <summary>The folder of the entry assembly.</summary>
        public static string ApplicationPath
        {
            get { return Path.GetDirectoryName(Assembly.GetEntryAssembly().Location); }
        }

        private static T Attribute<T>() where T : Attribute
        {
            return (T)System.Attribute.GetCustomAttribute(Assembly.GetEntryAssembly(), typeof(T));
        }
    }
}
