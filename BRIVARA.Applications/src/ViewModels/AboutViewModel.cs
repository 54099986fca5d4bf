/*
 * Exposes the application version, server version and service host as labelled strings for the
 * About view, and forwards calls to show and close the dialog to that view. A new instance is
 * created for each import.
 */
namespace BRIVARA.Applications.ViewModels
{
    using System.ComponentModel.Composition;
    using System.NCAS.Applications;
    using BRIVARA.Applications.Views;

    [Export, PartCreationPolicy(CreationPolicy.NonShared)]
    public class AboutViewModel : ViewModel<IAboutView>
    {
        [ImportingConstructor]
        public AboutViewModel(IAboutView view)
            : base(view)
        {
        }

        public void ShowDialog(object owner)
        {
            ViewCore.ShowDialog(owner);
        }

        public void Close()
        {
            ViewCore.Close();
        }

        public string Version
        {
            get
            {
                // Each property reads the application info when it is read, so the text reflects
                // the current value whenever the view binds to it.
                return "Version: " + BRIVARAApplicationInfo.Version;
            }
        }

        public string ServerVersion
        {
            get
            {
                return "Server Version: " + BRIVARAApplicationInfo.ServerVersion;
            }
        }

        public string ServiceHost
        {
            get
            {
                return "Service Host: " + BRIVARAApplicationInfo.ServiceHost;
            }
        }
    }
}
