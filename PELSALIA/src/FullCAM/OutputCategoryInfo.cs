/*
 * Plain holder with one public, mutable name field and no behaviour.
 */
namespace PELSALIA.FullCAM {
    public class OutputCategoryInfo {
        public string name; }
}
