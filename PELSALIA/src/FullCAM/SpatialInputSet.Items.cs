/*
 * Wraps items of the native spatial-input set, which sit in one contiguous array, and tests
 * membership by where a wrapper's pointer falls.
 */
namespace PELSALIA.FullCAM
{
	public partial class SpatialInputSet
	{
		public virtual unsafe void CopyTo(SpatialInput[] array, int index)
		{
			for (int i = 0; i < _sinSet->count; i++)
			{
				array[index++] = new SpatialInput(_sinSet->items + i);
			}
		}

		public virtual unsafe bool Contains(SpatialInput spatialInput)
		{
			return spatialInput._sin >= _sinSet->items && spatialInput._sin < _sinSet->items + _sinSet->count;
		}
	}
}
