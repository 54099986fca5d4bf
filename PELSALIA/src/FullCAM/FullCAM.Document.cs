using PELSALIA.Utilities.Internal;

namespace PELSALIA.FullCAM
{
    public abstract partial class Document
    {
        /// <summary>
        /// Destroys the native document and frees its block. It runs from Dispose and from the finalizer, so a document
        /// that was never created, or was already released, is left alone.
        /// </summary>
        private unsafe void ReleaseDoc()
        {
            if (_doc == null)
                return;
            DocDestroy(_doc);
            MemOps.free(_doc);
            _doc = null;
        }
    }

    public partial class PlotDocument
    {
        private void Initialize()
        {
            InitConfig();
            InitTiming();
        }
    }
}
