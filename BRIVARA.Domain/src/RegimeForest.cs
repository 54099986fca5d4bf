/*
 * Extends Regime with site preparation, weed control, end product and tree growth settings.
 */
using System;
using BRIVARA.Domain;

namespace BRIVARA.Domain
{
    [Serializable]
    public class RegimeForest : Regime
    {
        public RegimeForest()
        {
            // SpeciesReference is never null on a new instance, but HasValue stays false until
            // Value is set.
            SpeciesReference = new ObjectReference<Species, string>();
        }

        public SitePreparationEnum SitePreparation { get; set; }

        public PostPlantWeedControlEnum PostPlantWeedControl { get; set; }
        
        public EndProductEnum EndProduct { get; set; }

        public TreeGrowth TreeGrowthProperties { get; set; }
    }
}
