/*
 * OutputInfo copies one entry of the static Module1.outInfo table into managed fields, converting
 * its C strings once at construction, with name and description obtained through Module1 calls and
 * the description also depending on the document. ListOutputInfo scans every type index from 0 to
 * 898 and keeps those the document accepts via Module1.zi. Output is a live view over a native Out
 * record whose Info and UnitName rebuild an OutputInfo from the same table on each read.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.InteropServices;
using Debug = System.Diagnostics.Debug;

namespace PELSALIA.FullCAM {
    public class OutputInfo {
        /// <summary>
        /// Exclusive upper bound of the type indices ListOutputInfo scans, and the list's initial
        /// capacity.
        /// </summary>
        private const int OutputTypeCount = 899;

        public OutputTypeEnum outputType;
        public int sortN;
        public OutputCategory0Enum outCategory0;
        public OutputCategory1Enum outCategory1;
        public OutputCategory2Enum outCategory2;
        public string progName;
        public string name;
        public string description;
        public string unitNamePlo;
        public string unitNameSpa;
        public int numDecPlaces;
        public int colWidth;
        public OutputScalingTypeEnum scaling;
        public TColor color;
        public bool hasInitVal;
        public OutputClassEnum outClass;

        /// <summary>
        /// Fields are copied out here, so the object does not follow later changes to the native
        /// entry.
        /// </summary>
        internal unsafe OutputInfo(Doc* doc, OutInfo* oi) {
            this.outputType = (OutputTypeEnum)oi->outType;
            this.sortN = oi->sortN;
            this.outClass = (OutputClassEnum)oi->outClass;
            this.outCategory0 = (OutputCategory0Enum)oi->outCategory0;
            this.outCategory1 = (OutputCategory1Enum)oi->outCategory1;
            this.outCategory2 = (OutputCategory2Enum)oi->outCategory2;
            this.progName = ToManagedString(oi->progName);
            this.name = ToManagedString(Module1.zk(oi));
            this.description = ToManagedString(Module1.zj(doc, (OutT)oi->outType));
            this.unitNamePlo = ToManagedString(oi->unitNamePlo);
            this.numDecPlaces = oi->numDecPlaces;
            this.colWidth = oi->colWidth;
            this.scaling = (OutputScalingTypeEnum)oi->scaling;
            this.color = oi->color;
            this.hasInitVal = oi->hasInitVal != 0;
        }
        private static unsafe string ToManagedString(sbyte* text) {
            if (text == null)
                return null;
            sbyte* end = text;
            while (*end != 0)
                end++;
            return Module1.rn(text, (uint)(end - text));
        }
        public static unsafe OutputInfo GetOutputInfo(OutputTypeEnum outputType, Document document) {
            // Indexes the table directly by the enum's integer value.
            return new OutputInfo(document._doc, &Module1.outInfo[(int)outputType]);
        }
        public static unsafe List<OutputInfo> ListOutputInfo(Document document) {
            OutInfo* oi;
            List<OutputInfo> outputInfoList = new List<OutputInfo>(OutputTypeCount);
            for (int outT = 0; outT < OutputTypeCount; outT++) {
                // Types that Module1.zi rejects for this document are skipped, so the list can
                // hold fewer than 899 entries, kept in index order.
                if (!Module1.zi(document._doc, (OutT)outT))
                    continue;
                oi = &Module1.outInfo[outT];
                OutputInfo outInfo = new OutputInfo(document._doc, oi);
                outputInfoList.Add(outInfo);
            }
            return outputInfoList;
        }
    }

    public class Output {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private unsafe Out* _out;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private unsafe Doc* _doc;
        internal unsafe Output(Doc* doc, Out* output) {
            _doc = doc;
            _out = output;
        }
        public unsafe OutputTypeEnum OutputType { get { return (OutputTypeEnum)_out->outType; } }
        public unsafe double[] Data {
            get {
                // Each read allocates a new array of varNum doubles copied from maskP, so editing
                // it never changes native data; a varNum of 0 gives an empty array.
                double[] retVal = new double[_out->varNum];
                IntPtr maskPtr = new IntPtr(_out->maskP);
                Marshal.Copy(maskPtr, retVal, 0, retVal.Length);
                return retVal;
            }
        }
        public unsafe double Min { get { return _out->yMin; } }
        public unsafe double Max { get { return _out->yMax; } }
        /// <summary>
        /// The plot unit of the output's type, for example "tC/ha".
        /// </summary>
        public string UnitName { get { return Info.unitNamePlo; } }
        /// <summary>
        /// Builds a fresh OutputInfo, string conversions included, on every access; UnitName pays
        /// that cost each time it is read.
        /// </summary>
        public unsafe OutputInfo Info { get { return new OutputInfo(_doc, &Module1.outInfo[_out->outType]); } }
    }
}
