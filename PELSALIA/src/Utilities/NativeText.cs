namespace PELSALIA.Utilities.Internal
{
    /// <summary>
    /// Reads and writes the engine's zero-terminated UTF-8 texts. A text set here is owned by the native record it is
    /// stored in, which frees it with MemOps.deleteArray.
    /// </summary>
    internal static unsafe class NativeText
    {
        public static string Get(sbyte* text)
        {
            if (text == null)
                return null;
            sbyte* end = text;
            while (*end != 0)
                end++;
            return Module1.rn(text, (uint)(end - text));
        }

        public static void Set(ref sbyte* field, string value)
        {
            MemOps.deleteArray(field);
            field = Module1.Text(value);
        }
    }
}
