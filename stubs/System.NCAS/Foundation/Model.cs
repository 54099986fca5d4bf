// Stand-in for the parts' MVVM framework (System.NCAS), written from its callers.
using System.ComponentModel;

namespace System.NCAS.Foundation
{
    /// <summary>
    /// Base of the domain's models: raises PropertyChanged. It adds no public read/write
    /// property, so the stand stays safe for XmlSerializer.
    /// </summary>
    [Serializable]
    public class Model : INotifyPropertyChanged
    {
        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
