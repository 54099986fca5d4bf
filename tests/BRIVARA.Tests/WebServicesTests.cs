/*
 * Checks the web-service client by opening an in-process service host for each test and calling it
 * through BRIVARAWebServiceProxy. Asynchronous calls report through completion events, which
 * Completed turns into awaitable results. One case builds the generated event arguments directly,
 * so it tests the translation without making a call. Each test gets a fresh class instance, so the
 * host opened by the field initializer is closed by Dispose.
 */
using System;
using System.Linq;
using System.ServiceModel;
using System.Threading.Tasks;
using BRIVARA.Domain;
using BRIVARA.WebServices;
using BRIVARAServiceClient = BRIVARA.WebServices.BRIVARAService.BRIVARAServiceClient;
using Xunit;

namespace BRIVARA.Tests
{
    /// <summary>
    /// The web-service client (BRIVARA.WebServices) through BRIVARAWebServiceProxy, against the service stand-in
    /// opened in process at the address of the client endpoint in App.config.
    /// </summary>
    [Collection("BRIVARAService stand-in")]
    public class WebServicesTests : IDisposable
    {
        // A point on the NSW north coast, inside the first site of the stand-in's data file.
        private const double Lon = 152.8, Lat = -30.0;

        /// <summary>
        /// Tests in one xUnit collection run one after another, so hosts from different tests never
        /// hold the address at the same time. The address is taken from a default-built client's
        /// endpoint, so the host listens where the generated client is configured to call.
        /// </summary>
        private readonly ServiceHost _service = global::BRIVARAService.Program.Open(new BRIVARAServiceClient().Endpoint.Address.Uri.ToString());
        private readonly BRIVARAWebServiceProxy _proxy = new BRIVARAWebServiceProxy();

        public void Dispose()
        {
            _service.Close();
        }

        // Makes the call and waits (30 s at most) for its completion event.
        private static async Task<TArgs> Completed<TArgs>(Action<EventHandler<TArgs>> subscribe, Action call)
        {
            // Subscribing before the call keeps a fast completion from being missed, and
            // TrySetResult ignores any later event.
            var done = new TaskCompletionSource<TArgs>();
            subscribe((sender, e) => done.TrySetResult(e));
            call();
            // If the 30-second delay finishes first, WhenAny returns it and Assert.Same fails;
            // otherwise the task has already completed, so Result no longer blocks.
            Assert.Same(done.Task, await Task.WhenAny(done.Task, Task.Delay(30000)));
            return done.Task.Result;
        }

        [Fact]
        public void GetServiceInfo_GivesTheServiceSettingsAndHost()
        {
            var info = _proxy.GetServiceInfo();

            Assert.Equal("127.0.0.1", info.ServiceHost);
            Assert.Equal(new Version(1, 0, 0, 0), info.ServerVersion);
            Assert.Equal(new Version(1, 0, 0, 0), info.RequiredClientVersion);
            Assert.True(info.UnlockEnabled);
        }

        [Fact]
        public async Task GetSiteInfo_PointInsideASite_GivesItsLocationAndInitialSpecies()
        {
            var e = await Completed<GetSiteInfoCompletedEventArgs>(h => _proxy.GetSiteInfoCompleted += h, () => _proxy.GetSiteInfoAsync(Lon, Lat));

            Assert.Null(e.Error);
            var site = e.Result;
            Assert.Equal(StateEnum.NSW, site.Location.State);
            Assert.Equal(NpiRegionEnum.NthCoast, site.Location.NpiRegion);
            Assert.Equal("EGLOB", Assert.IsType<SpecF>(site.InitialSpecies).Id);
            Assert.Equal(12, site.Rainfall.rawTS.Length);
        }

        [Fact]
        public void GetSiteInfo_SiteWithoutAnInitialSpecies_TranslatesWithNone()
        {
            // Wraps a generated result that holds an empty Site, with no error, not cancelled and
            // no user state, so only the translation to the domain type runs.
            var e = new GetSiteInfoCompletedEventArgs(new BRIVARA.WebServices.BRIVARAService.GetSiteInfoCompletedEventArgs(new object[] { new BRIVARA.WebServices.BRIVARAService.Site() }, null, false, null));

            Assert.Null(e.Result.InitialSpecies);
        }

        [Fact]
        public async Task GetSiteInfo_PointOutsideEverySite_CarriesTheFault()
        {
            // Point (0, 0) lies in no site, and the fault arrives in Error rather than being
            // thrown.
            var e = await Completed<GetSiteInfoCompletedEventArgs>(h => _proxy.GetSiteInfoCompleted += h, () => _proxy.GetSiteInfoAsync(0, 0));

            Assert.Contains("No site holds the point", Assert.IsAssignableFrom<FaultException>(e.Error).Message);
        }

        [Fact]
        public async Task GetLocationSpeciesRegimes_GivesTheSpeciesRegimesThere()
        {
            var e = await Completed<GetLocationSpeciesRegimesCompletedEventArgs>(h => _proxy.GetLocationSpeciesRegimesCompleted += h, () => _proxy.GetLocationSpeciesRegimesAsync(Lon, Lat, "PRAD"));

            var regime = Assert.Single(e.Result);
            Assert.Equal(102, regime.Id);
            Assert.Equal(EndProductEnum.Sawlog, regime.EndProduct);
        }

        [Fact]
        public async Task GetRegimeDetails_GivesEventsAndDefaultRotationAsDomainTypes()
        {
            var e = await Completed<GetRegimeDetailsCompletedEventArgs>(h => _proxy.GetRegimeDetailsCompleted += h, () => _proxy.GetRegimeDetailsAsync(Lon, Lat, 101));

            var regime = Assert.IsType<RegimeForest>(e.Result);
            Assert.IsType<SpecF>(regime.SpeciesReference.Value);
            // The available events must come back as these domain types and in this order.
            Assert.Equal(new[] { typeof(RegimeTreePlanting), typeof(RegimeHarvestingThin), typeof(RegimeClearingThin), typeof(RegimeCoppiceHarvestingThin), typeof(RegimeChopperRoller), typeof(RegimeFertilization), typeof(RegimeWeedControl) }, regime.AvaliableEvents.Select(ev => ev.GetType()));
            Assert.Equal(new[] { typeof(RotationTreePlanting), typeof(RotationHarvestingThin), typeof(RotationClearingThin) }, regime.DefaultRotation.Select(ev => ev.GetType()));
            // Each default-rotation event must reference one of the regime's available events by
            // Id.
            Assert.All(regime.DefaultRotation, ev => Assert.Contains(regime.AvaliableEvents, av => av.Id == ev.RegimeEventReference.Id));
            Assert.Equal(StockingLevelEnum.Medium, ((RotationTreePlanting)regime.DefaultRotation[0]).StockingLevel);
        }
    }
}
