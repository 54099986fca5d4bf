// Stand-in for the engine's native core (not to be had): its run, a plain growth curve of its own.
using System;
using PELSALIA.Utilities.Internal;

/// <summary>
/// The run steps a year at a time from the timing's start date to the end date's year. Through each year the stand grows,
/// and the year's events act on their dates, in queue order.
/// - Trees: none until a planting (or initial trees). Above-ground biomass B then approaches the site's maximum M as
///   dB/dt = k (M - B), where k = r / G from the planted species' yield formula, times the site's productivity in that
///   year over the series' mean.
/// - A planting sets the species and adds its planted mass. A thinning or a fire removes its affected fraction of B, and
///   removing all of it clears the stand. Other events do not change the trees here.
/// - Outputs at each year's end: tree carbon (B and the roots, split by the species' allocation, times the carbon
///   fractions), B, the year's growth of B, and the mean annual increment (stem mass over stem density, over the age).
/// </summary>
internal static unsafe partial class NativeApi
{
    private static readonly OutT[] RunOutputs = { OutT.FUTr_TotalEcosystemCarbon, OutT.AvgABGB_BiomassStocks, OutT.AvgABGB_GrowthRates, OutT.AvgABGB_MAI };

    public static void DocDoRunXInner(Doc* doc)
    {
        DateTime start = doc->timing->startDate.AsDateTime().Value;
        int years = doc->timing->endDate.AsDateTime().Value.Year - start.Year + 1;
        OutSetFree(doc->outSetRes.outSet);
        OutSet* set = doc->outSetRes.outSet = MemOps.New<OutSet>();
        set->timingMem = *doc->timing;
        set->outAllocated = RunOutputs.Length;
        set->out_ = MemOps.New<Out>(RunOutputs.Length);
        for (int o = 0; o < RunOutputs.Length; o++)
        {
            set->out_[o].outType = (int)RunOutputs[o];
            set->out_[o].varNum = years;
            set->out_[o].maskP = (double*)MemOps.malloc(sizeof(double) * years);
            set->outOn[(int)RunOutputs[o]] = 1;
        }

        Site* site = doc->siteData;
        InitTreeF* initTrees = &doc->initConds->initTreeF;
        bool treed = doc->initConds->treeExistsInit;
        SpecF* spec = doc->speciesSet->count > 0 ? (SpecF*)doc->speciesSet->items[0] : null;
        double mass = treed ? V(initTrees->stemMInitF) + V(initTrees->branMInitF) + V(initTrees->barkMInitF) + V(initTrees->leafMInitF) : 0;
        double age = treed ? V(initTrees->avgTreeAgeInit) : 0;
        double maxMass = V(site->maxAbgMF), meanProductivity = Mean(&site->forestProductivity);
        EventQ* q = doc->inputEvents;
        int next = 0;
        for (int y = 0; y < years; y++)
        {
            DateTime from = start.AddYears(y), to = start.AddYears(y + 1);
            double productivity = SeriesAt(&site->forestProductivity, from.Year, y, age);
            double factor = productivity > 0 && meanProductivity > 0 ? productivity / meanProductivity : 1;
            double grown = 0, done = 0;
            for (; next < q->eventN && q->events[next]->year <= y; next++)
            {
                global::Event* e = q->events[next];
                DateTime? date = e->eventDate.AsDateTime();
                if (!e->on || date == null) continue;
                double at = Math.Max(0, (date.Value - from).TotalDays / (to - from).TotalDays);
                if (treed) grown += Grow(spec, factor, maxMass, at - done, ref mass, ref age);
                done = Math.Max(done, at);
                if (e->tSpec == (int)EventT.etPLNF)
                {
                    global::PlnF* p = (global::PlnF*)e;
                    if (p->replaceSpec != null) spec = (SpecF*)p->replaceSpec;
                    if (!treed) age = V(p->age);
                    mass += V(p->stemM) + V(p->branM) + V(p->barkM) + V(p->leafM);
                    treed = true;
                }
                else if (e->tSpec == (int)EventT.etTHIN || e->tSpec == (int)EventT.etFIRF)
                {
                    double removed = Math.Min(1, V(e->tSpec == (int)EventT.etTHIN ? ((global::Thin*)e)->fracAfctThin : ((global::FirF*)e)->fracAfctFirF));
                    mass *= 1 - removed;
                    if (removed >= 0.999999999) { treed = false; mass = 0; age = 0; }
                }
            }
            if (treed) grown += Grow(spec, factor, maxMass, 1 - done, ref mass, ref age);

            double carbon = 0, mai = 0;
            if (spec != null && mass > 0)
            {
                double stem = Alloc(&spec->allocStemF, from.Year, y, age), bran = Alloc(&spec->allocBranF, from.Year, y, age);
                double bark = Alloc(&spec->allocBarkF, from.Year, y, age), leaf = Alloc(&spec->allocLeafF, from.Year, y, age);
                double cort = Alloc(&spec->allocCortF, from.Year, y, age), firt = Alloc(&spec->allocFirtF, from.Year, y, age);
                double above = stem + bran + bark + leaf;
                if (above <= 0) { stem = above = 1; bran = bark = leaf = cort = firt = 0; }
                carbon = mass / above * (stem * V(spec->CFracStemF) + bran * V(spec->CFracBranF) + bark * V(spec->CFracBarkF)
                                         + leaf * V(spec->CFracLeafF) + cort * V(spec->CFracCortF) + firt * V(spec->CFracFirtF));
                double density = SeriesAt(&spec->stemDensity, from.Year, y, age);
                if (density > 0 && age > 0) mai = mass * stem / above / density / age;
            }
            set->out_[0].maskP[y] = carbon;
            set->out_[1].maskP[y] = mass;
            set->out_[2].maskP[y] = grown;
            set->out_[3].maskP[y] = mai;
        }
        for (int o = 0; o < RunOutputs.Length; o++)
        {
            Out* output = set->out_ + o;
            output->yMin = output->yMax = output->maskP[0];
            for (int y = 1; y < years; y++)
            {
                output->yMin = Math.Min(output->yMin, output->maskP[y]);
                output->yMax = Math.Max(output->yMax, output->maskP[y]);
            }
        }
    }

    /// <summary>Grows the trees for dt years towards maxMass and returns the mass grown.</summary>
    private static double Grow(SpecF* spec, double factor, double maxMass, double dt, ref double mass, ref double age)
    {
        if (dt <= 0) return 0;
        age += dt;
        if (spec == null || spec->tyf_G <= 0 || spec->tyf_r <= 0 || maxMass <= 0) return 0;
        double k = spec->tyf_r / spec->tyf_G * factor;
        double grown = (1 - Math.Exp(-k * dt)) * (maxMass - mass);
        mass += grown;
        return grown;
    }

    private static double V(double value) { return value == Math1.kfBlank ? 0 : value; }

    private static double Alloc(global::TimeSeries* ts, int calendarYear, int simYear, double age) { return Math.Max(0, V(SeriesAt(ts, calendarYear, simYear, age))); }

    /// <summary>
    /// The series' value for a year, by its date origin (0 calendar year, 1 simulation year, 2 tree age) counted from its
    /// start year; outside its years by its extrapolation (0 nearest year, 1 cycle, 2 average). Blank when it has no data.
    /// </summary>
    private static double SeriesAt(global::TimeSeries* ts, int calendarYear, int simYear, double age)
    {
        int perYear = Math.Max(1, ts->dataPerYear), years = ts->data.nDataItems / perYear;
        if (years == 0) return Math1.kfBlank;
        int year = (ts->dateOrigin == 0 ? calendarYear : ts->dateOrigin == 1 ? simYear : (int)age) - (ts->startYear == -2147483643 ? 0 : ts->startYear);
        if (year < 0 || year >= years)
        {
            if (ts->extrapolationMethod == 2) return Mean(ts);
            year = ts->extrapolationMethod == 1 ? ((year % years) + years) % years : Math.Max(0, Math.Min(years - 1, year));
        }
        return Average(ts, year * perYear, perYear);
    }

    private static double Mean(global::TimeSeries* ts) { return Average(ts, 0, ts->data.nDataItems); }

    private static double Average(global::TimeSeries* ts, int first, int count)
    {
        double sum = 0;
        int n = 0;
        for (int i = first; i < first + count; i++)
        {
            if (ts->data.data[i] == Math1.kfBlank) continue;
            sum += ts->data.data[i];
            n++;
        }
        return n == 0 ? Math1.kfBlank : sum / n * (ts->multiplier == Math1.kfBlank ? 1 : ts->multiplier);
    }
}
