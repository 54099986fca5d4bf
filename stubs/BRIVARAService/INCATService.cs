// Server side of the web service stand-in: the contract of BRIVARA.WebServices' INCATService, synchronous only, with the same names and actions.
using System.Collections.Generic;
using System.ServiceModel;
using BRIVARA.WebServices.BRIVARAService;

namespace BRIVARAService
{
    [ServiceContract(Namespace = "http://www.climatechange.gov.au/brivara/2011/01/", Name = "INCATService")]
    public interface INCATService
    {
        [OperationContract(Action = "http://www.climatechange.gov.au/brivara/2011/01/INCATService/GetServiceInfo", ReplyAction = "http://www.climatechange.gov.au/brivara/2011/01/INCATService/GetServiceInfoResponse")]
        ServiceInfo GetServiceInfo();

        [OperationContract(Action = "http://www.climatechange.gov.au/brivara/2011/01/INCATService/GetSiteInfo", ReplyAction = "http://www.climatechange.gov.au/brivara/2011/01/INCATService/GetSiteInfoResponse")]
        Site GetSiteInfo(double lon, double lat);

        [OperationContract(Action = "http://www.climatechange.gov.au/brivara/2011/01/INCATService/GetLocationSpeciesRegimes", ReplyAction = "http://www.climatechange.gov.au/brivara/2011/01/INCATService/GetLocationSpeciesRegimesResponse")]
        List<RegimeSummary> GetLocationSpeciesRegimes(double lon, double lat, string speciesId);

        [OperationContract(Action = "http://www.climatechange.gov.au/brivara/2011/01/INCATService/GetRegimeDetails", ReplyAction = "http://www.climatechange.gov.au/brivara/2011/01/INCATService/GetRegimeDetailsResponse")]
        Regime GetRegimeDetails(double lon, double lat, int regimeId);
    }
}
