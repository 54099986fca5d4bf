/*
 * A named tree entry that bundles carbon, turnover and resistant fraction sets, two breakdown
 * fraction sets, and a reference to its species. Data annotations make Name required and cap it at
 * 100 characters. Equals(Tree) and GetHashCode use only the species reference's Id. Two trees with
 * different names or fractions but the same species Id are therefore equal, and two trees without
 * a species reference are also equal.
 */
using System;
using System.ComponentModel.DataAnnotations;
using BRIVARA.Domain.Properties;

namespace BRIVARA.Domain
{
    [Serializable]
    public class Tree : ValidationModel, IFormattable, IEquatable<Tree>
    {
        public ObjectReference<Species, string> SpeciesReference { get; set; }

        [StringLength(100, ErrorMessageResourceName = "TreeNameMaxLength", ErrorMessageResourceType = typeof(Resources))]
        [Required(ErrorMessageResourceName = "TreeNameMandatory", ErrorMessageResourceType = typeof(Resources))]
        public string Name { get; set; }

        public CarbonFractions Carbon { get; set; }

        public TurnoverFracions Turnover { get; set; }

        public ResistantFractions Resistant { get; set; }

        public BreakdownFractions DecomposableBreakdown { get; set; }

        public BreakdownFractions ResistantBreakdown { get; set; }

        #region IFormattable Members

        public string ToString(string format, IFormatProvider formatProvider)
        {
            // The literal "Tree" and the Name fill the placeholders of the TreeToString resource;
            // the format argument does not change the result.
            return String.Format(formatProvider, Resources.TreeToString, "Tree", Name);
        }

        #endregion
        #region IEquatable Members

        /// <summary>
        /// A null other is not equal; trees without a species reference compare as having a null id.
        /// </summary>
        public bool Equals(Tree other)
        {
            return other != null && this.SpeciesReference?.Id == other.SpeciesReference?.Id;
        }

        public override bool Equals(object obj)
        {
            if (obj == null)
                return base.Equals(obj);

            // A non-Tree argument is not equal.
            if (!(obj is Tree))
                return false;
            else
                return Equals(obj as Tree);
        }

        public override int GetHashCode()
        {
            // Trees without a species reference all hash to 0, which is consistent with Equals
            // treating them as equal.
            if (this.SpeciesReference != null)
                return SpeciesReference.Id.GetHashCode();
            return 0;
        }

        #endregion
    }
}
