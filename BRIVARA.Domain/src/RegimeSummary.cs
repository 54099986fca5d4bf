/*
 * Carries an id, a name and the same three enum settings RegimeForest holds, as a flat
 * serializable record with no behavior.
 */
using System;
using BRIVARA.Domain;

namespace BRIVARA.Domain
{
    [Serializable]
    public class RegimeSummary
    {
        public int Id { get; set; }
        
        public string Name { get; set; }

        public SitePreparationEnum SitePrep { get; set; }

        public PostPlantWeedControlEnum PostPlantingWeedControl { get; set; }

        public EndProductEnum EndProduct { get; set; }
    }
}
