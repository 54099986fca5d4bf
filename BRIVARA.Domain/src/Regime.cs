/*
 * Defines the abstract base for regimes, holding identity, a rotation length limit, a species
 * reference and event lists. XmlInclude lets XmlSerializer write and read a RegimeForest through a
 * Regime-typed member.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.NCAS.Foundation;
using System.Xml.Serialization;

namespace BRIVARA.Domain
{
    [Serializable]
    [XmlInclude(typeof(RegimeForest))]
    public abstract class Regime : ValidationModel
    {
        public int RegimeID { get; set; }

        public string Name { get; set; }

        public int MaxRotationLength { get; set; }

        public ObjectReference<Species, string> SpeciesReference { get; set; }

        /// <summary>
        /// No constructor initializes DefaultRotation or AvaliableEvents, so both are null until
        /// assigned.
        /// </summary>
        public List<RotationEvent> DefaultRotation { get; set; }

        public List<RegimeEvent> AvaliableEvents { get; set; }
    }
}
