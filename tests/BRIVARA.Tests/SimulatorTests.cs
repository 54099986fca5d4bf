/*
 * Runs the simulator on the sample stand and checks the yearly results, the case with no planting,
 * an output-info lookup and the plot text the simulator writes.
 */
using System.Linq;
using System.Text;
using BRIVARA.Domain;
using BRIVARA.Simulator;
using Xunit;

namespace BRIVARA.Tests
{
    public class SimulatorTests
    {
        [Fact]
        public void SimulatedStandHasFourYearlyOutputsThatGrowAfterPlantingAndDropAtTheThinning()
        {
            ResultSet result = new StandSimulator(SampleStand.Build()).Simulate();

            Assert.Equal("North Block", result.Title);
            Assert.Equal(SampleStand.Start, result.StartDate);
            // OrderBy sorts the keys by their enum values, so the expected array must list the
            // types in that order.
            Assert.Equal(new[] { OutputTypeEnum.BrivaraCarbonStocks, OutputTypeEnum.BrivaraAverageBiomass, OutputTypeEnum.BrivaraGrowthRates, OutputTypeEnum.TotalMeanAnnualIncrement },
                         result.Outputs.Keys.OrderBy(k => k).ToArray());
            // Start to end spans the years 2000 through 2040 with one value each, hence 41.
            Assert.All(result.Outputs.Values, o => Assert.Equal(41, o.Data.Length));
            double[] biomass = result.Outputs[OutputTypeEnum.BrivaraAverageBiomass].Data;
            // Indexes 0 and 1 come before the planting in year 2, and the thin in year 15 must
            // show as a fall at index 15.
            Assert.Equal(new[] { 0.0, 0.0 }, biomass.Take(2));
            Assert.True(biomass[2] > 0 && biomass[3] > biomass[2] && biomass[14] > biomass[3]);
            Assert.True(biomass[15] < biomass[14]);
            Assert.True(result.Outputs[OutputTypeEnum.BrivaraCarbonStocks].Data[14] > 0);
        }

        [Fact]
        public void StandWithoutAPlantingGrowsNothing()
        {
            ResultSet result = new StandSimulator(SampleStand.Build(withPlanting: false)).Simulate();

            // With no planting, every value of every output stays zero, even though the thinning
            // still runs.
            Assert.All(result.Outputs.Values, o => Assert.All(o.Data, v => Assert.Equal(0.0, v)));
        }

        [Fact]
        public void AnOutputsInfoTellsItsType()
        {
            using (var plot = new PELSALIA.FullCAM.PlotDocument())
            {
                Assert.Equal(PELSALIA.FullCAM.OutputTypeEnum.AvgABGB_MAI, PELSALIA.FullCAM.OutputInfo.GetOutputInfo(PELSALIA.FullCAM.OutputTypeEnum.AvgABGB_MAI, plot).outputType);
            }
        }

        [Fact]
        public void SimulationPlotHoldsTheStandAndItsSpecies()
        {
            // The plot comes back as bytes and is read as UTF-8 text.
            string plot = Encoding.UTF8.GetString(new StandSimulator(SampleStand.Build()).GetSimulationPlot());

            Assert.Contains("North Block", plot);
            Assert.Contains("Blue gum (1)", plot);
        }
    }
}
