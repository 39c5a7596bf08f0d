/*
 * Checks which PDUs, signals and codings reach the file. Each case edits a fresh ExampleNetwork,
 * in its matrix, bus configuration or trace tree, before one Generation.Run. A port's flags and
 * its link to the communication task decide whether its frame and signals are configured.
 * Multiplexed frames add sub-PDUs, which appear only while they carry a configured signal. The
 * private helpers reduce the loaded document to ID lists in document order, so the assertions also
 * fix the order in which elements are written.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Example;
using torneTec.FlexRayMM.FlexRayDataModel.Interfaces;
using torneTec.FlexRayMM.TrcFileGenerator.Interfaces;
using TorneTec.Hbc.Data;
using Xunit;
using static ExpSwCfgFileGenerator.Tests.Generation;

namespace ExpSwCfgFileGenerator.Tests
{
    /// <summary>The PDUs and signals configured for generation.</summary>
    public class PduSignalTests
    {
        [Fact]
        public void GenerateCode_WritesTheConfiguredFramesWithTheirMultiplexersAndSubPdus()
        {
            var network = new ExampleNetwork();
            // The number is passed as the slot id of MuxFrame. The frame gets a static sub-PDU and
            // two dynamic ones with switch codes 1 and 2.
            network.AddMultiplexedFrame(13);

            XDocument document = Generation.Run(network);

            Dictionary<string, XElement> pdus = document.Descendants(Ds + "PDU").ToDictionary(pdu => (string)pdu.Attribute("ID"));
            // The keys are compared as a sequence, and the expected list is alphabetical, with the
            // sub-PDUs and MuxFrame ahead of RxFrame and TxFrame.
            Assert.Equal(new[] { "MuxDyn1", "MuxDyn2", "MuxFrame", "MuxStatic", "RxFrame", "TxFrame" }, pdus.Keys);
            XElement txFrame = pdus["TxFrame"];
            Assert.Equal("8", txFrame.Element(Ds + "BYTE-LENGTH").Value);
            Assert.Equal("APPLICATION", txFrame.Element(Ds + "E-PDU-TYPE").Value);
            Assert.Equal(new[] { "VehicleSpeedInst" }, InstancesOf(txFrame));
            Assert.Equal("VehicleSpeed", (string)txFrame.Descendants(Ds + "SIGNAL-REF").Single().Attribute("ID-REF"));

            XElement multiplexer = pdus["MuxFrame"].Element(Ds + "MULTIPLEXER");
            // The static part is read as the last PDU-REF under the multiplexer, so it must be
            // written after the switched instances.
            Assert.Equal("MuxStatic", (string)multiplexer.Descendants(Ds + "PDU-REF").Last().Attribute("ID-REF"));
            // Each switched instance is read as its switch code and referenced sub-PDU, for
            // example "1 MuxDyn1". The instances follow the order of their switch codes.
            Assert.Equal(new[] { "1 MuxDyn1", "2 MuxDyn2" }, multiplexer.Descendants(Ds + "SWITCHED-PDU-INSTANCE")
                .Select(instance => instance.Element(Ds + "SWITCH-CODE").Value + " " + (string)instance.Element(Ds + "PDU-REF").Attribute("ID-REF")));
            // Selector lies in the frame itself and is MuxFrame's only instance. The multiplexed
            // signals are not listed under MuxFrame.
            Assert.Equal(new[] { "SelectorInst" }, InstancesOf(pdus["MuxFrame"]));
            Assert.Equal(new[] { "DynSig1Inst" }, InstancesOf(pdus["MuxDyn1"]));
            // MuxDyn1 was added with 12 bits and keeps a bit length of 12. MuxStatic was added
            // with 16 bits and appears as a byte length of 2 (16 / 8).
            Assert.Equal("12", pdus["MuxDyn1"].Element(Ds + "BIT-LENGTH").Value);
            Assert.Equal("2", pdus["MuxStatic"].Element(Ds + "BYTE-LENGTH").Value);
            AssertReferencesResolve(document);
        }

        [Fact]
        public void GenerateCode_WritesEachConfiguredSignalOncePerShortNameWithItsChannelDependentValues()
        {
            var network = new ExampleNetwork();
            // A new ECU named Body receives VehicleSpeedInst on channel A through its own in-port
            // in the matrix.
            ModelObject body = network.KMatrix.Add("ECU", "Body", "ShortName", "Body");
            ModelObject bodyPort = network.KMatrix.Add("InPort", "Body_Rx");
            network.KMatrix.Link(body, bodyPort);
            network.KMatrix.Link(network.Matrix("ChA"), bodyPort);
            network.KMatrix.Link(bodyPort, network.Matrix("VehicleSpeedInst"));
            // This adds a second HIL out port on channel B, linked to the task. It sends
            // VehicleSpeedB, which shares the short name VehicleSpeed and refers to the same
            // matrix signal, but with coded default 7 and coded initial 8.
            ModelObject portB = network.BusCfg.Add("OutPort", "HilTxPortB", "GenerateTRCSignalValueVariables", true);
            network.BusCfg.Link(network.ChannelB, portB);
            network.BusCfg.Link(network.Task, portB);
            ModelObject signalB = network.BusCfg.Add("Signal", "VehicleSpeedB", "ShortName", "VehicleSpeed", "CodedDefaultValue", 7, "CodedInitialValue", 8);
            network.BusCfg.Refer(signalB, "ECUSignalRef", network.Matrix("VehicleSpeed"));
            ModelObject instanceB = network.BusCfg.Add("SignalInstance", "VehicleSpeedInstB");
            network.BusCfg.Link(signalB, instanceB);
            network.BusCfg.Link(portB, instanceB);

            XDocument document = Generation.Run(network);

            List<XElement> signals = document.Descendants(Ds + "SIGNALS").Elements().ToList();
            // There are only two signals, because VehicleSpeedB is merged into VehicleSpeed by its
            // short name rather than written as a third signal.
            Assert.Equal(new[] { "EngineSpeed", "VehicleSpeed" }, signals.Select(signal => (string)signal.Attribute("ID")));
            XElement vehicleSpeed = signals[1];
            Assert.Equal(new[] { "DE VehicleSpeed Signal (de)", "EN VehicleSpeed signal" },
                vehicleSpeed.Elements(Cdo + "DESC").Select(desc => (string)desc.Attribute("TYPE") + " " + desc.Value));
            XElement info = vehicleSpeed.Element(Fr + "EXTENDED-SIGNAL-INFO");
            Assert.Equal("VehicleSpeedCoding", (string)info.Element(Ds + "CODING-REF").Attribute("ID-REF"));
            List<XElement> channels = info.Elements(Fr + "CHANNEL-DEPENDENT").ToList();
            // One CHANNEL-DEPENDENT block is written per channel that carries the signal. ChA
            // comes from the original port and ChB from the added port.
            Assert.Equal(new[] { "ChA", "ChB" }, channels.Select(channel => (string)channel.Element(Ds + "CHANNEL-REF").Attribute("ID-REF")));
            Assert.Equal(new[] { "0", "0", "150", "1.5" }, channels[0].Descendants().Where(e => e.Name.LocalName == "CODED" || e.Name.LocalName == "PHYSICAL").Select(e => e.Value));
            Assert.Equal(new[] { "HIL" }, channels[0].Element(Fr + "SENDING-ECUS").Elements().Select(e => e.Value));
            // Body joins Gateway as a receiver on ChA, and the receivers are written in this
            // order.
            Assert.Equal(new[] { "Body", "Gateway" }, channels[0].Element(Fr + "RECEIVING-ECUS").Elements().Select(e => e.Value));
            // ChB takes its CODED values 7 and 8 from VehicleSpeedB, so each channel's values come
            // from the signal on that channel's port.
            Assert.Equal(new[] { "7", "8" }, channels[1].Descendants().Where(e => e.Name.LocalName == "CODED").Select(e => e.Value));
            // No SENDING-ECUS element is written for ChB.
            Assert.Null(channels[1].Element(Fr + "SENDING-ECUS"));
            AssertReferencesResolve(document);
        }

        /// <summary>
        /// Each case turns on a single flag on one HIL port and states whether that port's frame
        /// and signal appear. On the receive port, receive status gives the frame only, signal
        /// status gives both, and PDU TX control gives neither. On the send port, PDU TX control
        /// gives the frame only, signal validity gives both, and SLBlockGeneration gives the signal
        /// without its frame.
        /// </summary>
        [Theory]
        [InlineData("HilRxPort", "GenerateTRCPDUReceiveStatusVariables", true, false)]
        [InlineData("HilRxPort", "GenerateTRCSignalStatusVariables", true, true)]
        [InlineData("HilRxPort", "GenerateTRCPDUTXControlVariables", false, false)]
        [InlineData("HilTxPort", "GenerateTRCPDUTXControlVariables", true, false)]
        [InlineData("HilTxPort", "GenerateTRCSignalValidityVariables", true, true)]
        [InlineData("HilTxPort", "SLBlockGeneration", false, true)]
        public void PortFlags_DecideWhetherTheFrameAndTheSignalOnThePortAreConfigured(string port, string flag, bool frameConfigured, bool signalConfigured)
        {
            var network = new ExampleNetwork();
            ModelObject hilPort = port == "HilRxPort" ? network.RxPort : network.TxPort;
            // Every existing flag is set to false first, so only the flag under test is on.
            ClearFlags(hilPort);
            hilPort.Values[flag] = true;
            string frame = port == "HilRxPort" ? "RxFrame" : "TxFrame";
            string signal = port == "HilRxPort" ? "EngineSpeed" : "VehicleSpeed";

            XDocument document = Generation.Run(network);

            Assert.Equal(frameConfigured, PduIds(document).Contains(frame));
            Assert.Equal(signalConfigured, SignalIds(document).Contains(signal));
            // A coding is written exactly when its signal is, and its ID is the signal ID plus
            // Coding.
            Assert.Equal(signalConfigured, CodingIds(document).Contains(signal + "Coding"));
        }

        [Fact]
        public void ComConversionLayer_ConfiguresAnOutPortWithSignalInstancesWithoutAnyFlag()
        {
            // In the COM case, TxPort is configured with every flag off because of the conversion
            // layer. RxPort has only its receive-status flag, which brings RxFrame in but leaves
            // EngineSpeed out.
            var network = new ExampleNetwork();
            ClearFlags(network.TxPort);
            ClearFlags(network.RxPort);
            network.RxPort.Values["GenerateTRCPDUReceiveStatusVariables"] = true;
            // inModel clears only TxPort and keeps the default conversion layer, as a contrast to
            // the COM case.
            var inModel = new ExampleNetwork();
            ClearFlags(inModel.TxPort);
            network.ProjectSettings.Values["PhysicalDataTypeConversionLayer"] = EPhysicalDataTypeConversionLayer.COM;

            XDocument document = Generation.Run(network);

            Assert.Equal(new[] { "RxFrame", "TxFrame" }, PduIds(document));
            Assert.Equal(new[] { "VehicleSpeed" }, SignalIds(document));
            // Without the COM setting, the cleared send port contributes no frame.
            Assert.DoesNotContain("TxFrame", PduIds(Generation.Run(inModel)));
        }

        [Fact]
        public void PortWithoutCommunicationTask_LeavesItsFramesSignalsAndCodingsOut()
        {
            var network = new ExampleNetwork();
            // Only the receive port loses its task link, while the send port keeps its link.
            network.BusCfg.Unlink(network.Task, network.RxPort);

            XDocument document = Generation.Run(network);

            Assert.Equal(new[] { "TxFrame" }, PduIds(document));
            Assert.Equal(new[] { "VehicleSpeed" }, SignalIds(document));
            // Codings follow their signals: EngineSpeed's coding goes away with its port, and
            // VehicleSpeed's coding stays.
            Assert.DoesNotContain("EngineSpeedCoding", CodingIds(document));
            Assert.Contains("VehicleSpeedCoding", CodingIds(document));
        }

        [Fact]
        public void SubPdu_WithoutConfiguredSignal_IsLeftOutOfTheMultiplexerAndThePdus()
        {
            var network = new ExampleNetwork();
            TrcElement pdu = network.AddMultiplexedFrame(13);
            // The bus-configuration instance of DynSig2 is taken from the trace signal's
            // hilSignalInstance parameter. Unlinking it from TxPort leaves MuxDyn2 with no
            // configured signal.
            var dynamicSignal = (ModelObject)((TrcElement)pdu.Children.Single(child => child.Name == "DynSig2")).ExternalParameters["hilSignalInstance"];
            network.BusCfg.Unlink(network.TxPort, dynamicSignal);

            XDocument document = Generation.Run(network);

            Assert.Equal(new[] { "MuxDyn1", "MuxFrame", "MuxStatic", "RxFrame", "TxFrame" }, PduIds(document));
            // Only MuxDyn1 remains as a switched instance, because MuxDyn2 is dropped from both
            // the PDU list and the multiplexer.
            Assert.Single(document.Descendants(Ds + "SWITCHED-PDU-INSTANCE"));
        }

        private static void ClearFlags(ModelObject port)
        {
            // The keys are copied first so that the assignments don't change a collection while it
            // is being enumerated.
            foreach (string flag in port.Values.Keys.ToList())
            {
                port.Values[flag] = false;
            }
        }

        private static IEnumerable<string> InstancesOf(XElement pdu)
        {
            return pdu.Descendants(Ds + "SIGNAL-INSTANCE").Select(instance => (string)instance.Attribute("ID"));
        }

        /// <summary>
        /// The list keeps document order, so comparing it with an array also checks the order in
        /// which the PDUs are written.
        /// </summary>
        private static List<string> PduIds(XDocument document)
        {
            return document.Descendants(Ds + "PDU").Select(pdu => (string)pdu.Attribute("ID")).ToList();
        }

        private static List<string> SignalIds(XDocument document)
        {
            // Every child of the SIGNALS container counts, whatever its element name.
            return document.Descendants(Ds + "SIGNALS").Elements().Select(signal => (string)signal.Attribute("ID")).ToList();
        }

        private static List<string> CodingIds(XDocument document)
        {
            return document.Descendants(Ds + "CODING").Select(coding => (string)coding.Attribute("ID")).ToList();
        }
    }
}
