/*
 * Wraps a native Tile, exposing a read-only policy name converted from a C string, the embedded
 * input set and a seed flag read from a byte.
 */
using Debug = System.Diagnostics.Debug;

namespace PELSALIA.FullCAM {
    public class SpatialTile {  internal unsafe Tile* _tile;

        internal unsafe SpatialTile(Tile* tile) {
            _tile = tile;
        }

        public unsafe string PolicyName {
            get {
                return ToManagedString(Module1.aaj(_tile));
            }
        }

        public unsafe SpatialInputSet SpatialInputs {
            get {
                return new SpatialInputSet(&_tile->inputSet);
            }
        }


        public unsafe bool UseRandomSeed {
            get {
                return _tile->useRandomSeed != 0;
            }
        }

        private static unsafe string ToManagedString(sbyte* text) {
            if (text == null)
                return null;
            // Counts bytes up to the terminating zero, so "abc" gives length 3, then passes
            // pointer and length to Module1.rn; a null pointer returns null without scanning.
            sbyte* end = text;
            while (*end != 0)
                end++;
            return Module1.rn(text, (uint)(end - text));
        }

    }
}
