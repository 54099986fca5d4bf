namespace PELSALIA.FullCAM {
    public partial class SpeciesSet {
        /// <summary>
        /// The wrappers do not own the species; the set keeps them.
        /// </summary>
        public virtual unsafe void CopyTo(Species[] array, int index) {
            for (int i = 0; i < _specSet->count; i++)
                array[index++] = Species.WrapSpecies(_specSet->items[i]);
        }
    }
}
