// Stand-in for the engine's native core (not to be had): the unqualified native calls the wrapper in PELSALIA makes.
global using static NativeApi;
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Xml;
using PELSALIA.Utilities.Internal;

/// <summary>
/// The native calls: documents, species, events and their queue, the model check and the save. The run is in Run.cs.
/// </summary>
internal static unsafe partial class NativeApi
{
    #region Dates
    public static DateTime? AsDateTime(this CalDate date)
    {
        if (date.day == Math1.kfBlank) return null;
        return new DateTime(PELSALIA.FullCAM.DateTimeExtensions.epochDiff + (long)Math.Round(date.day * TimeSpan.TicksPerDay));
    }

    public static CalDate AsCalDate(this DateTime date)
    {
        return new CalDate { day = (double)(date.Ticks - PELSALIA.FullCAM.DateTimeExtensions.epochDiff) / TimeSpan.TicksPerDay };
    }
    #endregion

    #region Document
    /// <summary>Builds the document in the given block; its parts are separate blocks with every double blank.</summary>
    public static Doc* DocCreate(Doc* doc, FileT type, bool fromDefaultsFile)
    {
        *doc = default(Doc);
        doc->fileType = type;
        doc->MetaData = MemOps.New<Meta>();
        doc->build = MemOps.New<global::Build>();
        doc->timing = MemOps.New<global::Timing>();
        doc->siteData = MemOps.New<Site>();
        doc->speciesSet = MemOps.New<SpecSet>();
        doc->initConds = MemOps.New<Init>();
        doc->inputEvents = MemOps.New<EventQ>();
        doc->config = MemOps.New<Config>();
        if (type == FileT.ftSD) doc->tileDoc = MemOps.New<Tile>();
        return doc;
    }

    public static void NewDocDefaults(Doc* doc)
    {
        SeriesDefaults(&doc->siteData->forestProductivity);
        SeriesDefaults(&doc->siteData->rainfall);
        SeriesDefaults(&doc->siteData->aat);
    }

    private static void SeriesDefaults(global::TimeSeries* ts)
    {
        ts->startYear = -2147483643;
        ts->dataPerYear = 1;
    }

    /// <summary>Frees the document's parts, species, events and results; the block itself is the caller's.</summary>
    public static void DocDestroy(Doc* doc)
    {
        MemOps.deleteArray(doc->MetaData->name);
        MemOps.deleteArray(doc->MetaData->notes);
        MemOps.free(doc->MetaData);
        MemOps.free(doc->build);
        MemOps.free(doc->timing);
        MemOps.free(doc->siteData->forestProductivity.data.data);
        MemOps.free(doc->siteData->rainfall.data.data);
        MemOps.free(doc->siteData->aat.data.data);
        MemOps.free(doc->siteData);
        Module1.aan(doc->speciesSet);
        MemOps.free(doc->speciesSet->items);
        MemOps.free(doc->speciesSet);
        MemOps.free(doc->initConds);
        EventQClear(doc->inputEvents);
        MemOps.free(doc->inputEvents->events);
        MemOps.free(doc->inputEvents);
        MemOps.free(doc->config);
        MemOps.free(doc->tileDoc);
        OutSetFree(doc->outSetRes.outSet);
    }

    private static void OutSetFree(OutSet* set)
    {
        if (set == null) return;
        for (int i = 0; i < set->outAllocated; i++) MemOps.free(set->out_[i].maskP);
        MemOps.free(set->out_);
        MemOps.free(set);
    }

    public static void WinState_ws_Set(WinState* ws, int width, int height, int state)
    {
        ws->width = width;
        ws->height = height;
        ws->state = state;
    }

    public static void zConfig_Set(Config* config) { config->applied = 1; }

    public static void Timing_documentIsOpen_setAll(global::Timing* timing, bool open) { timing->documentIsOpen = (byte)(open ? 1 : 0); }

    public static void Timing_documentIsOpen_setToDefault(global::Timing* timing) { timing->documentIsOpen = 0; }

    /// <summary>A document can run once it has a start and an end, in that order, and a species.</summary>
    public static bool DocCheckModel(Doc* doc, bool report)
    {
        DateTime? start = doc->timing->startDate.AsDateTime(), end = doc->timing->endDate.AsDateTime();
        return start != null && end != null && start <= end && doc->speciesSet->count > 0;
    }
    #endregion

    #region Species
    public static Spec* SpecCreate(SpecT type)
    {
        SpecF* spec = MemOps.New<SpecF>();
        spec->speciesType = type;
        return (Spec*)spec;
    }

    public static void SpecDelete(Spec* spec)
    {
        SpecF* f = (SpecF*)spec;
        MemOps.deleteArray(spec->name);
        MemOps.free(f->allocStemF.data.data);
        MemOps.free(f->allocBranF.data.data);
        MemOps.free(f->allocBarkF.data.data);
        MemOps.free(f->allocLeafF.data.data);
        MemOps.free(f->allocCortF.data.data);
        MemOps.free(f->allocFirtF.data.data);
        MemOps.free(f->stemDensity.data.data);
        MemOps.free(spec);
    }
    #endregion

    #region Events
    /// <summary>A new event of the given type, switched on, with every value blank.</summary>
    public static global::Event* EventOneDefault(EventT type, EventQT queue)
    {
        global::Event* e;
        switch (type)
        {
            case EventT.etTHIN: e = (global::Event*)MemOps.New<global::Thin>(); break;
            case EventT.etFIRF: e = (global::Event*)MemOps.New<global::FirF>(); break;
            case EventT.etPLNF: e = (global::Event*)MemOps.New<global::PlnF>(); break;
            case EventT.etFFRC: e = (global::Event*)MemOps.New<global::FFrc>(); break;
            case EventT.etTMTF: e = (global::Event*)MemOps.New<global::TmtF>(); break;
            case EventT.etCHOP: e = (global::Event*)MemOps.New<global::Chop>(); break;
            case EventT.etTERM: e = (global::Event*)MemOps.New<global::Term>(); break;
            default: throw new ArgumentOutOfRangeException("type", type, "Invalid EventT");
        }
        e->tSpec = (int)type;
        e->on = true;
        e->year = -1;
        return e;
    }

    public static void EventDelete(global::Event* e)
    {
        MemOps.deleteArray(e->name);
        MemOps.free(e);
    }

    public static void PlnFReplaceSpecSet(global::PlnF* plnF, Spec* spec) { plnF->replaceSpec = spec; }

    /// <summary>Gives the event the simulation year its date falls in (-1 before the start or without dates).</summary>
    public static void EventYearsSet(global::Event* e, Doc* doc)
    {
        DateTime? start = doc->timing->startDate.AsDateTime(), date = e->eventDate.AsDateTime();
        if (start == null || date == null || date < start) { e->year = -1; return; }
        int year = date.Value.Year - start.Value.Year;
        e->year = start.Value.AddYears(year) > date ? year - 1 : year;
    }

    /// <summary>The queue owns the events added to it, and deletes them when they leave it.</summary>
    public static void EventQAdd(EventQ* q, global::Event* e, AddEventModeT mode)
    {
        q->events = (global::Event**)MemOps.Grown((void**)q->events, q->eventN, ref q->capacity, 8);
        q->events[q->eventN++] = e;
    }

    public static bool EventQRemove(EventQ* q, global::Event* e)
    {
        for (int i = 0; i < q->eventN; i++)
        {
            if (q->events[i] != e) continue;
            for (int j = i + 1; j < q->eventN; j++) q->events[j - 1] = q->events[j];
            q->eventN--;
            EventDelete(e);
            return true;
        }
        return false;
    }

    public static void EventQClear(EventQ* q)
    {
        for (int i = 0; i < q->eventN; i++) EventDelete(q->events[i]);
        q->eventN = 0;
    }

    /// <summary>Sets every event's year and orders the queue by date; events on the same date keep their order.</summary>
    public static bool EventQSchedule(EventQ* q, Doc* doc, bool a, bool b)
    {
        for (int i = 0; i < q->eventN; i++)
        {
            global::Event* e = q->events[i];
            EventYearsSet(e, doc);
            int j = i;
            for (; j > 0 && q->events[j - 1]->eventDate.day > e->eventDate.day; j--) q->events[j] = q->events[j - 1];
            q->events[j] = e;
        }
        return true;
    }
    #endregion

    #region Save
    /// <summary>Writes the document's inputs as XML into DataTransfer.marshMot.</summary>
    public static void DocDoSave(Doc* doc)
    {
        var stream = new MemoryStream();
        using (XmlWriter w = XmlWriter.Create(stream, new XmlWriterSettings { Indent = true, Encoding = new UTF8Encoding(false) }))
        {
            w.WriteStartElement("Document");
            w.WriteAttributeString("type", doc->fileType.ToString());
            w.WriteStartElement("Meta");
            w.WriteAttributeString("name", NativeText.Get(doc->MetaData->name));
            w.WriteElementString("Notes", NativeText.Get(doc->MetaData->notes));
            w.WriteEndElement();
            w.WriteStartElement("Timing");
            w.WriteAttributeString("start", string.Format("{0:yyyy-MM-dd}", doc->timing->startDate.AsDateTime()));
            w.WriteAttributeString("end", string.Format("{0:yyyy-MM-dd}", doc->timing->endDate.AsDateTime()));
            w.WriteEndElement();
            w.WriteStartElement("Build");
            Num(w, "latitude", doc->build->latitude);
            Num(w, "longitude", doc->build->longitude);
            w.WriteEndElement();
            Site* site = doc->siteData;
            w.WriteStartElement("Site");
            Num(w, "maxAbgMF", site->maxAbgMF);
            Num(w, "area", site->area);
            w.WriteAttributeString("airTempType", site->airTempType.ToString());
            Series(w, "forestProductivity", &site->forestProductivity);
            Series(w, "rainfall", &site->rainfall);
            Series(w, "aat", &site->aat);
            w.WriteEndElement();
            for (int i = 0; i < doc->speciesSet->count; i++)
            {
                SpecF* s = (SpecF*)doc->speciesSet->items[i];
                w.WriteStartElement("Species");
                w.WriteAttributeString("name", NativeText.Get(s->name));
                w.WriteAttributeString("type", s->speciesType.ToString());
                Num(w, "tyf_G", s->tyf_G);
                Num(w, "tyf_r", s->tyf_r);
                Num(w, "CFracStemF", s->CFracStemF);
                Num(w, "CFracBranF", s->CFracBranF);
                Num(w, "CFracBarkF", s->CFracBarkF);
                Num(w, "CFracLeafF", s->CFracLeafF);
                Num(w, "CFracCortF", s->CFracCortF);
                Num(w, "CFracFirtF", s->CFracFirtF);
                w.WriteEndElement();
            }
            for (int i = 0; i < doc->inputEvents->eventN; i++)
            {
                global::Event* e = doc->inputEvents->events[i];
                w.WriteStartElement("Event");
                w.WriteAttributeString("type", ((EventT)e->tSpec).ToString());
                w.WriteAttributeString("name", NativeText.Get(e->name));
                w.WriteAttributeString("date", string.Format("{0:yyyy-MM-dd}", e->eventDate.AsDateTime()));
                w.WriteAttributeString("on", e->on ? "true" : "false");
                if (e->tSpec == (int)EventT.etPLNF && ((global::PlnF*)e)->replaceSpec != null) w.WriteAttributeString("species", NativeText.Get(((global::PlnF*)e)->replaceSpec->name));
                if (e->tSpec == (int)EventT.etTHIN) Num(w, "fracAfct", ((global::Thin*)e)->fracAfctThin);
                if (e->tSpec == (int)EventT.etFIRF) Num(w, "fracAfct", ((global::FirF*)e)->fracAfctFirF);
                w.WriteEndElement();
            }
            w.WriteEndElement();
        }
        byte[] bytes = stream.ToArray();
        if (DataTransfer.marshMot == null) DataTransfer.marshMot = MemOps.New<MarshMot>();
        MemOps.free((void*)DataTransfer.marshMot->data);
        DataTransfer.marshMot->data = (IntPtr)MemOps.malloc(bytes.Length);
        Marshal.Copy(bytes, 0, DataTransfer.marshMot->data, bytes.Length);
        DataTransfer.marshMot->dataLength = bytes.Length;
    }

    private static void Num(XmlWriter w, string name, double value)
    {
        if (value != Math1.kfBlank) w.WriteAttributeString(name, value.ToString("R", System.Globalization.CultureInfo.InvariantCulture));
    }

    private static void Series(XmlWriter w, string name, global::TimeSeries* ts)
    {
        w.WriteStartElement(name);
        w.WriteAttributeString("startYear", ts->startYear.ToString());
        w.WriteAttributeString("dataPerYear", ts->dataPerYear.ToString());
        Num(w, "multiplier", ts->multiplier);
        var values = new StringBuilder();
        for (int i = 0; i < ts->data.nDataItems; i++)
        {
            double v = ts->data.data[i];
            values.Append(i == 0 ? "" : " ").Append(v == Math1.kfBlank ? "" : v.ToString("R", System.Globalization.CultureInfo.InvariantCulture));
        }
        w.WriteString(values.ToString());
        w.WriteEndElement();
    }
    #endregion
}
