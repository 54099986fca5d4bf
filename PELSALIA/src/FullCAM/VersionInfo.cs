/*
 * Version builds a new instance on each read, and versEdnStr copies the native edition text into a
 * new string.
 */
namespace PELSALIA.FullCAM
{
	public class VersionInfo
	{
		public static VersionInfo Version => new VersionInfo();

		public unsafe string versEdnStr => new string(Module1.versEdn);

		protected VersionInfo()
		{
		}
	}
}
