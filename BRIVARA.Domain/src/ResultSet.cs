/*
 * Plain containers for results. ResultSet carries a title, a start date, an output frequency and a
 * y-axis label, and Output holds one series of values with its display settings.
 */
using System;
using System.Collections.Generic;

namespace BRIVARA.Domain
{
    public class ResultSet
    {
        public string Title { get; set; }
        public DateTime StartDate { get; set; }
        public OutputFrequencyEnum Frequency { get; set; }
        public string YAxisLabel { get; set; }
        /// <summary>
        /// Keyed by output type, so each type has at most one Output, and adding the same type
        /// twice with Add throws.
        /// </summary>
        public Dictionary<OutputTypeEnum, Output> Outputs { get; set; }
    }
    
    public class Output
    {
        public OutputTypeEnum Type { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public int ColumnSortNumber { get; set; }
        public int NumberDecimalPlaces { get; set; }
        public double[] Data { get; set; }
        public int Color { get; set; }
    }
}
