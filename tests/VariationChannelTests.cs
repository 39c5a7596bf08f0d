/*
 * Runs the generator through Generation.Run, on an ExampleNetwork that is sometimes altered first,
 * and checks the returned XML document with LINQ to XML queries. The element names are built from
 * the statically imported Ds, Fr and Cdo values. Each test builds its own network. One test runs
 * the generator twice to show that one call's timings do not reach the next. TimingsOf turns each
 * timing into a single string, so a whole list can be compared in one assertion.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Example;
using Xunit;
using static ExpSwCfgFileGenerator.Tests.Generation;

namespace ExpSwCfgFileGenerator.Tests
{
    /// <summary>The variation, the channels with their timings, and the controllers.</summary>
    public class VariationChannelTests
    {
        /// <summary>
        /// Single() on the variation and on the controller entries fails the test unless the
        /// default network yields exactly one of each.
        /// </summary>
        [Fact]
        public void GenerateCode_WritesTheVariationWithItsInfoAndControllerInformation()
        {
            XElement variation = Generation.Run(new ExampleNetwork()).Descendants(Ds + "VARIATION").Single();

            Assert.Equal("FlexRay_Variation_1", (string)variation.Attribute("ID"));
            Assert.Equal("FlexRay1", variation.Element(Fr + "BUS-ACCESS-ALIAS").Value);
            XElement info = variation.Element(Ds + "VARIATION-INFO");
            Assert.Equal("ProcessorBoard", info.Element(Fr + "SELECTED-PROCESSOR-BOARD").Value);
            Assert.Equal("FlexRayInterface", info.Element(Fr + "SELECTED-IO-BOARD").Value);
            XElement matrixFile = info.Element(Ds + "COM-MATRIX-FILE-INFO");
            Assert.Equal("/projects/network", matrixFile.Element(Ds + "ABSOLUTE-FILE-PATH").Value);
            Assert.Equal("FlexRayNet.xml", matrixFile.Element(Ds + "COM-MATRIX-FILE-NAME").Value);
            XElement controller = variation.Element(Fr + "ADDITIONAL-CONTROLLER-INFORMATIONS").Elements().Single();
            Assert.Equal("CC1", (string)controller.Element(Fr + "CONTROLLER-REF").Attribute("ID-REF"));
            Assert.Equal("true", controller.Element(Fr + "HAS-STARTUP-SYNC-PDU").Value);
            Assert.Equal("false", controller.Element(Fr + "HAS-SYNC-PDU").Value);
            // The membership values are compared in document order, so a reordering also fails.
            Assert.Equal(new[] { "1", "2" }, controller.Element(Fr + "MEMBERSHIPS").Elements().Select(e => e.Value));
        }

        [Fact]
        public void Variation_TakesAnIdNoModelElementHas_AndLeavesAnEmptyAliasOut()
        {
            var network = new ExampleNetwork();
            // Adding a K-matrix entry under the variation's default ID makes that ID taken, which
            // forces the generator to choose another.
            network.KMatrix.Add("ECU", "FlexRay_Variation_1");
            // An empty alias value checks that the generator omits the alias element rather than
            // writing it empty.
            network.ProjectSettings.Values["PhysicalBusAccessAlias"] = "";

            XElement variation = Generation.Run(network).Descendants(Ds + "VARIATION").Single();

            // Here the free ID is the taken one with "_0" appended.
            Assert.Equal("FlexRay_Variation_1_0", (string)variation.Attribute("ID"));
            Assert.Null(variation.Element(Fr + "BUS-ACCESS-ALIAS"));
        }

        [Fact]
        public void GenerateCode_WritesTheChannelsWithTheirTimingsAndTheControllers()
        {
            XDocument document = Generation.Run(new ExampleNetwork());

            List<XElement> channels = document.Descendants(Ds + "CHANNEL").ToList();
            // Each channel is flattened to "ID SHORT-NAME CHANNEL-NAME", for example "ChA ChannelA
            // A", so order and all three values are checked together.
            Assert.Equal(new[] { "ChA ChannelA A", "ChB ChannelB B" }, channels.Select(channel =>
                (string)channel.Attribute("ID") + " " + channel.Element(Cdo + "SHORT-NAME").Value + " " + channel.Element(Fr + "FLEXRAY-CHANNEL-NAME").Value));
            Assert.Equal(new[] { "RxFrame_ChA_0_1_7_AST 0 1 7", "TxFrame_ChA_0_1_5_AST 0 1 5" }, TimingsOf(channels[0]));
            // For channel B only the timing IDs are compared, not their child values.
            Assert.Equal(new[] { "RxFrame_ChB_0_1_7_AST", "TxFrame_ChB_0_1_5_AST" }, TimingsOf(channels[1]).Select(timing => timing.Split(' ')[0]));
            XElement controller = document.Descendants(Ds + "CONTROLLERS").Elements().Single();
            Assert.Equal("CC1", (string)controller.Attribute("ID"));
            Assert.Equal("ERay", controller.Element(Ds + "CONTROLLER-MODEL").Value);
        }

        [Fact]
        public void Timings_OnePerPduChannelCycleAndSlot_SharedByEveryInclusionOfThatPdu()
        {
            var network = new ExampleNetwork();
            // A trace ECU that also includes TxFrame at slot 5, plus a second PDU at the same
            // slot, gives one extra inclusion and one extra timing.
            network.AddTraceEcu("Alpha", "TxFrame", 5);
            ExampleNetwork.AddTracePdu(network.TxGroup, "TxFrame2", 5);

            XDocument document = Generation.Run(network);

            Assert.Equal(new[] { "RxFrame_ChA_0_1_7_AST", "TxFrame2_ChA_0_1_5_AST", "TxFrame_ChA_0_1_5_AST" },
                TimingsOf(document.Descendants(Ds + "CHANNEL").First()).Select(timing => timing.Split(' ')[0]).OrderBy(id => id, System.StringComparer.Ordinal));
            // Two references to one TxFrame timing ID show that both inclusions share a single
            // timing element.
            Assert.Equal(2, document.Descendants(Fr + "ABSOLUTELY-SCHEDULED-TIMING-REF").Count(reference => (string)reference.Attribute("ID-REF") == "TxFrame_ChA_0_1_5_AST"));
        }

        [Fact]
        public void SecondRun_DoesNotCarryTheTimingsOfTheFirstRunOver()
        {
            var first = new ExampleNetwork();
            ExampleNetwork.AddTracePdu(first.TxGroup, "TxFrame2", 3);
            // The first run's output is discarded; only its effect on the second run matters.
            Generation.Run(first);

            XDocument second = Generation.Run(new ExampleNetwork());

            // The fails if any timing state from the first call of Generation.Run reaches the
            // second.
            Assert.DoesNotContain(second.Descendants(Fr + "ABSOLUTELY-SCHEDULED-TIMING"), timing => ((string)timing.Attribute("ID")).StartsWith("TxFrame2"));
        }

        [Fact]
        public void ConfigId_IsAppendedToEveryIdAndReference()
        {
            var network = new ExampleNetwork();
            network.Root.Values["ConfigId"] = "Cfg1";
            // A multiplexed frame is added so that coding-signal IDs are also covered by the
            // suffix check.
            network.AddMultiplexedFrame(13);

            XDocument document = Generation.Run(network);

            // Elements without an ID attribute are dropped before the checks.
            List<string> ids = document.Descendants().Select(element => (string)element.Attribute("ID")).Where(id => id != null).ToList();
            Assert.Contains("FlexRay_Cfg1", ids);
            Assert.Contains("ChA_Cfg1", ids);
            Assert.Contains("TxFrame_ChA_0_1_5_AST_Cfg1", ids);
            Assert.Contains("CODING_SIGNAL_STATUS_1_Cfg1", ids);
            Assert.All(ids, id => Assert.EndsWith("_Cfg1", id));
            Assert.All(AssertReferencesResolve(document), reference => Assert.EndsWith("_Cfg1", reference));
        }

        private static IEnumerable<string> TimingsOf(XElement channel)
        {
            // The result joins the timing's ID and each child element's value with spaces, in
            // document order. For example, "RxFrame_ChA_0_1_7_AST 0 1 7". Descendants searches the
            // channel's whole subtree.
            return channel.Descendants(Fr + "ABSOLUTELY-SCHEDULED-TIMING").Select(timing => string.Join(" ",
                new[] { (string)timing.Attribute("ID") }.Concat(timing.Elements().Select(e => e.Value))));
        }
    }
}
