using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace BRIVARA.WebServices.BRIVARAService
{
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name = "DateOriginEnum", Namespace = "http://www.climatechange.gov.au/brivara/2011/01/")]
    public enum DateOriginEnum
    {
        [EnumMember]
        Calendar = 0,

        [EnumMember]
        Sprout = 2,
    }

    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name = "EndProductEnum", Namespace = "http://www.climatechange.gov.au/brivara/2011/01/")]
    public enum EndProductEnum
    {
        [EnumMember]
        Blank = 0,

        [EnumMember]
        Pulpwood = 1,

        [EnumMember]
        Sawlog = 2,

        [EnumMember]
        Firewood = 3,
    }

    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name = "EventT", Namespace = "http://www.climatechange.gov.au/brivara/2011/01/")]
    public enum EventT
    {
        [EnumMember]
        PlnF = 0,

        [EnumMember]
        Thin = 1,

        [EnumMember]
        FirF = 2,

        [EnumMember]
        FFrc = 3,

        [EnumMember]
        TmtF = 4,

        [EnumMember]
        Chop = 5,

        [EnumMember]
        Term = 6,
    }

    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name = "ExtrapTypeEnum", Namespace = "http://www.climatechange.gov.au/brivara/2011/01/")]
    public enum ExtrapTypeEnum
    {
        [EnumMember]
        NearestYr = 0,

        [EnumMember]
        AvgYr = 2,
    }

    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name = "GrthModeEnum", Namespace = "http://www.climatechange.gov.au/brivara/2011/01/")]
    public enum GrthModeEnum
    {
        [EnumMember]
        Blank = 0,

        [EnumMember]
        Yield = 1,
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [ServiceContract(Namespace = "http://www.climatechange.gov.au/brivara/2011/01/", ConfigurationName = "BRIVARAService.INCATService")]
    public interface INCATService
    {
        [OperationContract(Action = "http://www.climatechange.gov.au/brivara/2011/01/INCATService/GetServiceInfo", ReplyAction = "http://www.climatechange.gov.au/brivara/2011/01/INCATService/GetServiceInfoResponse")]
        BRIVARA.WebServices.BRIVARAService.ServiceInfo GetServiceInfo();

        [OperationContract(AsyncPattern = true, Action = "http://www.climatechange.gov.au/brivara/2011/01/INCATService/GetServiceInfo", ReplyAction = "http://www.climatechange.gov.au/brivara/2011/01/INCATService/GetServiceInfoResponse")]
        IAsyncResult BeginGetServiceInfo(AsyncCallback callback, object asyncState);

        BRIVARA.WebServices.BRIVARAService.ServiceInfo EndGetServiceInfo(IAsyncResult result);

        [OperationContract(Action = "http://www.climatechange.gov.au/brivara/2011/01/INCATService/GetSiteInfo", ReplyAction = "http://www.climatechange.gov.au/brivara/2011/01/INCATService/GetSiteInfoResponse")]
        BRIVARA.WebServices.BRIVARAService.Site GetSiteInfo(double lon, double lat);

        [OperationContract(AsyncPattern = true, Action = "http://www.climatechange.gov.au/brivara/2011/01/INCATService/GetSiteInfo", ReplyAction = "http://www.climatechange.gov.au/brivara/2011/01/INCATService/GetSiteInfoResponse")]
        IAsyncResult BeginGetSiteInfo(double lon, double lat, AsyncCallback callback, object asyncState);

        BRIVARA.WebServices.BRIVARAService.Site EndGetSiteInfo(IAsyncResult result);

        [OperationContract(Action = "http://www.climatechange.gov.au/brivara/2011/01/INCATService/GetLocationSpeciesRegimes", ReplyAction = "http://www.climatechange.gov.au/brivara/2011/01/INCATService/GetLocationSpeciesRegimesResponse")]
        List<BRIVARA.WebServices.BRIVARAService.RegimeSummary> GetLocationSpeciesRegimes(double lon, double lat, string speciesId);

        [OperationContract(AsyncPattern = true, Action = "http://www.climatechange.gov.au/brivara/2011/01/INCATService/GetLocationSpeciesRegimes", ReplyAction = "http://www.climatechange.gov.au/brivara/2011/01/INCATService/GetLocationSpeciesRegimesResponse")]
        IAsyncResult BeginGetLocationSpeciesRegimes(double lon, double lat, string speciesId, AsyncCallback callback, object asyncState);

        List<BRIVARA.WebServices.BRIVARAService.RegimeSummary> EndGetLocationSpeciesRegimes(IAsyncResult result);

        [OperationContract(Action = "http://www.climatechange.gov.au/brivara/2011/01/INCATService/GetRegimeDetails", ReplyAction = "http://www.climatechange.gov.au/brivara/2011/01/INCATService/GetRegimeDetailsResponse")]
        BRIVARA.WebServices.BRIVARAService.Regime GetRegimeDetails(double lon, double lat, int regimeId);

        [OperationContract(AsyncPattern = true, Action = "http://www.climatechange.gov.au/brivara/2011/01/INCATService/GetRegimeDetails", ReplyAction = "http://www.climatechange.gov.au/brivara/2011/01/INCATService/GetRegimeDetailsResponse")]
        IAsyncResult BeginGetRegimeDetails(double lon, double lat, int regimeId, AsyncCallback callback, object asyncState);

        BRIVARA.WebServices.BRIVARAService.Regime EndGetRegimeDetails(IAsyncResult result);
    }

    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name = "NPIRegionEnum", Namespace = "http://www.climatechange.gov.au/brivara/2011/01/")]
    public enum NPIRegionEnum
    {
        [EnumMember]
        Blank = 0,

        [EnumMember]
        WA = 1,

        [EnumMember]
        Tas = 2,

        [EnumMember]
        GreenTri = 3,

        [EnumMember]
        Lofty = 4,

        [EnumMember]
        CentVic = 5,

        [EnumMember]
        Murray = 6,

        [EnumMember]
        CentGipp = 7,

        [EnumMember]
        Bombala = 8,

        [EnumMember]
        SouthTbl = 9,

        [EnumMember]
        CentTbl = 10,

        [EnumMember]
        NthTbl = 11,

        [EnumMember]
        NthCoast = 12,

        [EnumMember]
        SEQld = 13,

        [EnumMember]
        NthQld = 14,

        [EnumMember]
        NT = 15,
    }

    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name = "PlantationTypeEnum", Namespace = "http://www.climatechange.gov.au/brivara/2011/01/")]
    public enum PlantationTypeEnum
    {
        [EnumMember]
        Blank = 0,

        [EnumMember]
        Other = 1,

        [EnumMember]
        Softwood = 2,

        [EnumMember]
        Hardwood = 3,
    }

    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name = "PostPlantingWeedControlEnum", Namespace = "http://www.climatechange.gov.au/brivara/2011/01/")]
    public enum PostPlantingWeedControlEnum
    {
        [EnumMember]
        Blank = 0,

        [EnumMember]
        None = 1,

        [EnumMember]
        ManStrip = 2,

        [EnumMember]
        ManBlanket = 3,

        [EnumMember]
        ManHand = 4,

        [EnumMember]
        ManHerb = 5,

        [EnumMember]
        StripMow = 6,

        [EnumMember]
        StripHerb = 7,

        [EnumMember]
        BlanketHerb = 8,

        [EnumMember]
        GrazStrip = 9,

        [EnumMember]
        StripBlanket = 10,
    }

    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name = "SitePreparationEnum", Namespace = "http://www.climatechange.gov.au/brivara/2011/01/")]
    public enum SitePreparationEnum
    {
        [EnumMember]
        Blank = 0,

        [EnumMember]
        None = 1,

        [EnumMember]
        Graz = 2,

        [EnumMember]
        BurnGrass = 3,

        [EnumMember]
        SpotWeed = 4,

        [EnumMember]
        StripWeed = 5,

        [EnumMember]
        BlanketWeed = 6,

        [EnumMember]
        StripBlanket = 7,

        [EnumMember]
        GrazSpot = 8,

        [EnumMember]
        GrazStrip = 9,

        [EnumMember]
        GrazBlanket = 10,

        [EnumMember]
        BroadBurn = 11,

        [EnumMember]
        WindrowBurn = 12,

        [EnumMember]
        ChopperRoll = 13,

        [EnumMember]
        Slash = 14,

        [EnumMember]
        BroadWindrow = 15,

        [EnumMember]
        BrdWindBlank = 16,
    }

    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name = "StateEnum", Namespace = "http://www.climatechange.gov.au/brivara/2011/01/")]
    public enum StateEnum
    {
        [EnumMember]
        Blank = 0,

        [EnumMember]
        ACT = 1,

        [EnumMember]
        NSW = 2,

        [EnumMember]
        NT = 3,

        [EnumMember]
        Qld = 4,

        [EnumMember]
        SA = 5,

        [EnumMember]
        Tas = 6,

        [EnumMember]
        Vic = 7,

        [EnumMember]
        WA = 8,

        [EnumMember]
        SAVic = 9,

        [EnumMember]
        NSWVic = 10,

        [EnumMember]
        All = 11,
    }

    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name = "StockingLevelEnum", Namespace = "http://www.climatechange.gov.au/brivara/2011/01/")]
    public enum StockingLevelEnum
    {
        [EnumMember]
        Low = 0,

        [EnumMember]
        Medium = 1,

        [EnumMember]
        High = 2,
    }
}
