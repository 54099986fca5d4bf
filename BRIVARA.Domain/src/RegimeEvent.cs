/*
 * Base record for regime events, with an id, a name, a group and a link back to the owning Regime.
 * The XmlInclude list lets XmlSerializer write and read the thirteen listed subclasses through a
 * RegimeEvent-typed member. A subclass not on the list cannot be serialized that way.
 */
using System;
using System.Xml.Serialization;

namespace BRIVARA.Domain 
{
    [Serializable]
    [XmlInclude(typeof(RegimeChopperRoller))]
    [XmlInclude(typeof(RegimeLimbPruning))]
    [XmlInclude(typeof(RegimeTreeRegeneration))]
    [XmlInclude(typeof(RegimeWeedControl))]
    [XmlInclude(typeof(RegimeTreePlanting))]
    [XmlInclude(typeof(RegimePestAndDisease))]
    [XmlInclude(typeof(RegimeTreeLoss))]
    [XmlInclude(typeof(RegimeCoppiceHarvestingThin))]
    [XmlInclude(typeof(RegimeFertilization))]
    [XmlInclude(typeof(RegimeClearingThin))]
    [XmlInclude(typeof(RegimeForestFire))]
    [XmlInclude(typeof(RegimeHarvestingThin))]
    [XmlInclude(typeof(RegimeTermiteChange))] 
    public class RegimeEvent
    {
        public int Id { get; set; }

        public string Name { get; set; }

        public string Group { get; set; }

        /// <summary>
        /// XmlSerializer skips this property, so after reading XML it is null until the owner sets
        /// it again.
        /// </summary>
        [XmlIgnore]
        public Regime ParentRegime { get; set; }
    }
}
