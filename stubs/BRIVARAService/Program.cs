// Web service stand-in: hosts INCATService over basicHttpBinding at the address given on the command line or in its config.
using System;
using System.Configuration;
using System.IO;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Threading;
using System.Xml;
using BRIVARA.WebServices.BRIVARAService;

namespace BRIVARAService
{
    public static class Program
    {
        /// <summary>
        /// Usage: mono BRIVARAService.exe [address]; Ctrl+C stops it.
        /// </summary>
        public static void Main(string[] args)
        {
            var host = Open(args.Length > 0 ? args[0] : null);
            Console.WriteLine("BRIVARAService stand-in listening on {0}", host.BaseAddresses[0]);
            Thread.Sleep(Timeout.Infinite);
        }

        /// <summary>
        /// Opens the service at the address (by default the one in BRIVARAService.exe.config),
        /// with the data file and settings found in the application's folder (a test's bin folder
        /// holds copies of both).
        /// </summary>
        public static ServiceHost Open(string address = null)
        {
            var folder = AppDomain.CurrentDomain.BaseDirectory;
            var settings = ConfigurationManager.OpenExeConfiguration(Path.Combine(folder, "BRIVARAService.exe")).AppSettings.Settings;
            var serviceInfo = new ServiceInfo
            {
                ServerVersion = new Version(settings["ServerVersion"].Value),
                RequiredClientVersion = new Version(settings["RequiredClientVersion"].Value),
                CatalogHash = settings["CatalogHash"].Value,
                UnlockEnabled = bool.Parse(settings["UnlockEnabled"].Value),
            };
            ServiceData data;
            using (var reader = XmlReader.Create(Path.Combine(folder, "BRIVARAService.xml"), new XmlReaderSettings { IgnoreComments = true }))
            {
                data = (ServiceData)new DataContractSerializer(typeof(ServiceData)).ReadObject(reader);
            }
            var host = new ServiceHost(new StandInService(data, serviceInfo), new Uri(address ?? settings["Address"].Value));
            host.AddServiceEndpoint(typeof(INCATService), new BasicHttpBinding(), "");
            host.Open();
            return host;
        }
    }
}
