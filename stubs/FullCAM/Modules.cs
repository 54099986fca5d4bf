// Stand-in for the engine's native core (not to be had): its memory, constants, lookup tables and set helpers.
using System;
using System.Runtime.InteropServices;
using System.Text;
using PELSALIA.Utilities.Internal;

namespace PELSALIA.Utilities.Internal
{
    /// <summary>Unmanaged memory: nothing allocated here is moved by the garbage collector.</summary>
    internal static unsafe class MemOps
    {
        public static void* malloc(int size) { return (void*)Marshal.AllocHGlobal(size); }

        public static void free(void* p) { if (p != null) Marshal.FreeHGlobal((IntPtr)p); }

        public static void deleteArray(sbyte* p) { free(p); }

        /// <summary>A zeroed block for count items of T, with every double in it set to blank.</summary>
        public static T* New<T>(int count = 1) where T : unmanaged
        {
            T* p = (T*)malloc(sizeof(T) * count);
            object blank = default(T);
            Blank(blank);
            for (int i = 0; i < count; i++) p[i] = (T)blank;
            return p;
        }

        /// <summary>The pointer array itself, or, when all capacity items are used, a copy with room for more.</summary>
        public static void** Grown(void** items, int count, ref int capacity, int minimum)
        {
            if (count < capacity) return items;
            capacity = Math.Max(minimum, 2 * capacity);
            void** grown = (void**)malloc(sizeof(void*) * capacity);
            for (int i = 0; i < count; i++) grown[i] = items[i];
            free(items);
            return grown;
        }

        private static void Blank(object boxed)
        {
            foreach (var f in boxed.GetType().GetFields())
            {
                if (f.FieldType == typeof(double)) f.SetValue(boxed, Math1.kfBlank);
                else if (f.FieldType.IsValueType && !f.FieldType.IsPrimitive && !f.FieldType.IsEnum && !f.FieldType.IsPointer)
                {
                    object inner = f.GetValue(boxed);
                    Blank(inner);
                    f.SetValue(boxed, inner);
                }
            }
        }
    }

    internal static class Math1
    {
        /// <summary>"No value" for a double. A number rather than NaN, so that == finds it.</summary>
        public const double kfBlank = -1.0e36;
        public const byte kfalse = 0;
    }

    internal static unsafe class DataTransfer
    {
        /// <summary>The text of the last saved document.</summary>
        public static MarshMot* marshMot;
    }
}

/// <summary>The output table, text conversion, and the species-set, series and initial-state helpers.</summary>
internal static unsafe class Module1
{
    public static readonly OutInfo* outInfo = OutInfoTable();
    public static readonly sbyte* versEdn = Text("stand-in 1.0");

    public static sbyte* Text(string s)
    {
        if (s == null) return null;
        byte[] bytes = Encoding.UTF8.GetBytes(s);
        sbyte* p = (sbyte*)MemOps.malloc(bytes.Length + 1);
        Marshal.Copy(bytes, 0, (IntPtr)p, bytes.Length);
        p[bytes.Length] = 0;
        return p;
    }

    public static string rn(sbyte* text, uint length) { return new string(text, 0, (int)length, Encoding.UTF8); }

    private static OutInfo* OutInfoTable()
    {
        OutInfo* t = MemOps.New<OutInfo>(899);
        Info(t, OutT.FUTr_TotalEcosystemCarbon, 1, "Total ecosystem carbon", "Carbon in the trees, all six parts", "tC/ha", 0x006400);
        Info(t, OutT.AvgABGB_BiomassStocks, 2, "Above-ground biomass", "Dry mass of stems, branches, bark and leaves", "dmt/ha", 0x008000);
        Info(t, OutT.AvgABGB_GrowthRates, 3, "Growth rate", "Above-ground dry mass grown in the year", "t/ha/yr", 0x0000FF);
        Info(t, OutT.AvgABGB_MAI, 4, "Mean annual increment", "Stem volume over the age of the trees", "m3/ha/yr", 0xFF0000);
        return t;
    }

    private static void Info(OutInfo* t, OutT type, int sortN, string name, string description, string unit, int color)
    {
        OutInfo* oi = t + (int)type;
        oi->outType = (int)type;
        oi->sortN = sortN;
        oi->numDecPlaces = 2;
        oi->colWidth = 10;
        oi->color = (PELSALIA.FullCAM.TColor)color;
        oi->progName = Text(type.ToString());
        oi->name = Text(name);
        oi->description = Text(description);
        oi->unitNamePlo = oi->unitNameSpa = Text(unit);
    }

    /// <summary>True for the output types this stand-in computes.</summary>
    public static bool zi(Doc* doc, OutT t) { return outInfo[(int)t].progName != null; }

    public static sbyte* zj(Doc* doc, OutT t) { return outInfo[(int)t].description; }

    public static sbyte* zk(OutInfo* oi) { return oi->name; }

    /// <summary>Resizes a series to n items; new items are blank, and keep holds on to the old ones.</summary>
    public static void zt(Fot* f, int n, bool keep)
    {
        int from = keep ? Math.Min(f->nDataItems, n) : 0;
        if (n > f->capacity)
        {
            int capacity = Math.Max(n, 2 * f->capacity);
            double* data = (double*)MemOps.malloc(sizeof(double) * capacity);
            for (int i = 0; i < from; i++) data[i] = f->data[i];
            MemOps.free(f->data);
            f->data = data;
            f->capacity = capacity;
        }
        for (int i = from; i < n; i++) f->data[i] = Math1.kfBlank;
        f->nDataItems = n;
    }

    public static void zh(InitTreeF* to, InitTreeF* from, Spec* spec) { *to = *from; }

    public static void zg(InitProdF* to, InitProdF* from) { *to = *from; }

    public static void zf(InitDebrF* to, InitDebrF* from) { *to = *from; }

    /// <summary>The set owns the species added to it, and deletes them when they leave it.</summary>
    public static void aam(SpecSet* set, Spec* spec)
    {
        set->items = (Spec**)MemOps.Grown((void**)set->items, set->count, ref set->capacity, 4);
        set->items[set->count++] = spec;
    }

    public static bool aak(SpecSet* set, Spec* spec)
    {
        for (int i = 0; i < set->count; i++) if (set->items[i] == spec) return true;
        return false;
    }

    public static void aal(SpecSet* set, Spec* spec)
    {
        for (int i = 0; i < set->count; i++)
        {
            if (set->items[i] != spec) continue;
            for (int j = i + 1; j < set->count; j++) set->items[j - 1] = set->items[j];
            set->count--;
            NativeApi.SpecDelete(spec);
            return;
        }
    }

    public static void aan(SpecSet* set)
    {
        for (int i = 0; i < set->count; i++) NativeApi.SpecDelete(set->items[i]);
        set->count = 0;
    }

    public static sbyte* aaj(Tile* tile) { return tile->policyName; }
}

/// <summary>Spatial simulation results. The stand-in has no spatial simulation, so it makes no results to report on.</summary>
internal static unsafe class NativeModule
{
    public static bool AccumulateSimResult(SpaSimResult* to, SpaSimResult* from, bool b) { throw new NotSupportedException("The engine stand-in has no spatial simulation."); }

    public static void GenerateSimulationReports(SpaSimResult* ssr) { throw new NotSupportedException("The engine stand-in has no spatial simulation."); }

    public static bool GenerateKyotoDeforestationReports(SpaSimResult* ssr) { throw new NotSupportedException("The engine stand-in has no spatial simulation."); }

    public static bool GenerateNcasNggiReports(SpaSimResult* ssr) { throw new NotSupportedException("The engine stand-in has no spatial simulation."); }

    public static bool GenerateForestConversionReports(SpaSimResult* ssr) { throw new NotSupportedException("The engine stand-in has no spatial simulation."); }

    public static void DestroySimResult(SpaSimResult* ssr) { }

    public static void Delete(SpaSimResult* ssr) { MemOps.free(ssr); }
}
