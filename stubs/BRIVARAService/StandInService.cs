// Web service stand-in: the contents of its data file (BRIVARAService.xml) and the four operations, which look up what each request asks for.
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel;
using BRIVARA.WebServices.BRIVARAService;

namespace BRIVARAService
{
    /// <summary>
    /// The data file: the species, and the sites with the regimes grown there.
    /// </summary>
    [DataContract(Namespace = "http://www.climatechange.gov.au/brivara/2011/01/")]
    public class ServiceData
    {
        [DataMember(Order = 1)] public List<SpecF> Species;
        [DataMember(Order = 2)] public List<SiteArea> Sites;
    }

    /// <summary>
    /// A site: the lon/lat box it covers, the id of its initial species, its data and its regimes.
    /// </summary>
    [DataContract(Namespace = "http://www.climatechange.gov.au/brivara/2011/01/")]
    public class SiteArea
    {
        [DataMember(Order = 1)] public double MinLon;
        [DataMember(Order = 2)] public double MaxLon;
        [DataMember(Order = 3)] public double MinLat;
        [DataMember(Order = 4)] public double MaxLat;
        [DataMember(Order = 5)] public string InitialSpeciesId;
        [DataMember(Order = 6)] public Site Site;
        [DataMember(Order = 7)] public List<RegimeEntry> Regimes;

        public bool Holds(double lon, double lat)
        {
            return MinLon <= lon && lon <= MaxLon && MinLat <= lat && lat <= MaxLat;
        }
    }

    /// <summary>
    /// A regime of one species at a site: what its summary tells, and its details.
    /// </summary>
    [DataContract(Namespace = "http://www.climatechange.gov.au/brivara/2011/01/")]
    public class RegimeEntry
    {
        [DataMember(Order = 1)] public string SpeciesId;
        [DataMember(Order = 2)] public SitePreparationEnum SitePrep;
        [DataMember(Order = 3)] public PostPlantingWeedControlEnum PostPlantingWeedControl;
        [DataMember(Order = 4)] public EndProductEnum EndProduct;
        [DataMember(Order = 5)] public Regime Details;
    }

    /// <summary>
    /// Exception details are on because Mono's WCF otherwise replaces the reason of a thrown
    /// FaultException with its generic internal-error fault.
    /// </summary>
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple, IncludeExceptionDetailInFaults = true)]
    public class StandInService : INCATService
    {
        private readonly ServiceData _data;
        private readonly ServiceInfo _serviceInfo;

        /// <summary>
        /// Joins the species to the sites and regimes that name them by id.
        /// </summary>
        public StandInService(ServiceData data, ServiceInfo serviceInfo)
        {
            _data = data;
            _serviceInfo = serviceInfo;
            foreach (var area in data.Sites)
            {
                area.Site.InitialSpecies = Species(area.InitialSpeciesId);
                area.Site.AvailableSpecies = area.Regimes.Select(r => r.SpeciesId).Distinct()
                    .Select(id => new SpecSummary { Id = id, Name = Species(id).Name }).ToList();
                foreach (var regime in area.Regimes)
                {
                    regime.Details.Species = Species(regime.SpeciesId);
                }
            }
        }

        public ServiceInfo GetServiceInfo()
        {
            return _serviceInfo;
        }

        public Site GetSiteInfo(double lon, double lat)
        {
            return Area(lon, lat).Site;
        }

        public List<RegimeSummary> GetLocationSpeciesRegimes(double lon, double lat, string speciesId)
        {
            var regimes = Area(lon, lat).Regimes.Where(r => r.SpeciesId == speciesId).Select(r => new RegimeSummary
            {
                Id = r.Details.Id,
                Name = r.Details.Name,
                SitePrep = r.SitePrep,
                PostPlantingWeedControl = r.PostPlantingWeedControl,
                EndProduct = r.EndProduct,
            }).ToList();
            if (regimes.Count == 0)
            {
                throw new FaultException(string.Format("No regime of species {0} at {1}, {2}.", speciesId, lon, lat));
            }
            return regimes;
        }

        public Regime GetRegimeDetails(double lon, double lat, int regimeId)
        {
            var regime = Area(lon, lat).Regimes.FirstOrDefault(r => r.Details.Id == regimeId);
            if (regime == null)
            {
                throw new FaultException(string.Format("No regime {0} at {1}, {2}.", regimeId, lon, lat));
            }
            return regime.Details;
        }

        private SiteArea Area(double lon, double lat)
        {
            var area = _data.Sites.FirstOrDefault(s => s.Holds(lon, lat));
            if (area == null)
            {
                throw new FaultException(string.Format("No site holds the point {0}, {1}.", lon, lat));
            }
            return area;
        }

        private SpecF Species(string id)
        {
            return _data.Species.Single(s => s.Id == id);
        }
    }
}
