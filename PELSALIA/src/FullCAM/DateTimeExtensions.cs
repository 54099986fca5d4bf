/*
 * Exposes a single static long, epochDiff, to code in this assembly.
 */
namespace PELSALIA.FullCAM
{
    using PELSALIA.Utilities;

    internal static class DateTimeExtensions
    {
        public static long epochDiff = 621355968000000000L;
    }
}
