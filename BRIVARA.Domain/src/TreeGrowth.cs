/*
 * Groups allocation multipliers with the G and r growth parameters.
 */
using System;

namespace BRIVARA.Domain
{
	[Serializable]
	public class TreeGrowth
	{
		public TreeTimeSeriesMultipliers Multipliers { get; set; }

		public double G { get; set; }

		public double r { get; set; }
	}
}
