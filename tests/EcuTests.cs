/*
 * Checks the ECU part of the generated XML: which ECUs appear, one connector per channel and
 * controller, how included PDUs are sorted into input, output and monitoring ports, and the layout
 * of trace entries for sent and received PDUs. It also covers sub-PDUs of multiplexed frames,
 * alive-counter signals and a controller name containing a slash. Each test adds trace elements
 * and K-matrix objects to an ExampleNetwork, runs Generation and walks the result. The private
 * helpers match references by local name, so they work across the Ds and Fr namespaces.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Example;
using torneTec.FlexRayMM.TrcFileGenerator.Interfaces;
using Xunit;
using static ExpSwCfgFileGenerator.Tests.Generation;

namespace ExpSwCfgFileGenerator.Tests
{
    /// <summary>ECUs, their connectors and ports, included PDUs and signals with their trace entries.</summary>
    public class EcuTests
    {
        /// <summary>
        /// Adds a monitored frame, a multiplexed frame and a second ECU, Alpha, to the default
        /// tree. ECUs come out in name order (Alpha before HIL), and HIL must be the XCP master.
        /// </summary>
        [Fact]
        public void GenerateCode_DescribesTheEcusOfTheTraceTree()
        {
            var network = new ExampleNetwork();
            TrcElement monitor = network.TraceController.Add(new TrcElement("Monitor", ETrcElementType.Frame));
            network.AddSignal(ExampleNetwork.AddTracePdu(monitor, "MonFrame", 9), "Monitored", false, network.AddFrame("MonFrame", false));
            network.AddMultiplexedFrame(13);
            network.AddTraceEcu("Alpha", "TxFrame", 5);

            XDocument document = Generation.Run(network);

            List<XElement> ecus = document.Descendants(Ds + "ECU").ToList();
            Assert.Equal(new[] { "Alpha", "HIL" }, ecus.Select(ecu => ecu.Element(Cdo + "SHORT-NAME").Value));
            Assert.Equal("true", ecus[1].Descendants(Fr + "IS-XCP-MASTER").Single().Value);
            // HIL has one connector per channel, ChA then ChB, both on controller CC1. After their
            // first two children, connectors hold the ports in the fixed order inputs, outputs,
            // monitoring.
            List<XElement> connectors = ecus[1].Descendants(Ds + "CONNECTOR").ToList();
            Assert.Equal(new[] { "ChA", "ChB" }, connectors.Select(connector => RefOf(connector, "CHANNEL-REF")));
            Assert.All(connectors, connector => Assert.Equal("CC1", RefOf(connector, "CONTROLLER-REF")));
            Assert.All(connectors, connector => Assert.Equal(new[] { "INPUTS", "OUTPUTS", "MONITORING" }, connector.Elements().Skip(2).Select(port => port.Name.LocalName)));

            // Every included PDU must refer to a PDU element and be marked non-sync with static
            // timing. Its scheduled timing must lie inside the channel of its own connector.
            foreach (XElement connector in connectors)
            {
                XElement channel = ById(document, RefOf(connector, "CHANNEL-REF"));
                foreach (XElement pdu in connector.Descendants(Ds + "INCLUDED-PDU"))
                {
                    Assert.Equal("PDU", ById(document, RefOf(pdu, "PDU-REF")).Name.LocalName);
                    XElement info = pdu.Element(Fr + "ADDITIONAL-INFORMATION");
                    Assert.Equal("false", info.Element(Fr + "IS-SYNC-PDU").Value);
                    Assert.Equal("STATIC", info.Element(Fr + "TIMING-TYPE").Value);
                    XElement timing = ById(document, RefOf(info, "ABSOLUTELY-SCHEDULED-TIMING-REF"));
                    Assert.Contains(timing, channel.Descendants());
                }
            }
            // The multiplexed frame's sub-PDU refs are sorted before comparing, so only the set is
            // fixed, not the order.
            XElement muxPdu = connectors[0].Descendants(Ds + "INCLUDED-PDU").Single(pdu => RefOf(pdu, "PDU-REF") == "MuxFrame");
            Assert.Equal(new[] { "MuxDyn1", "MuxDyn2", "MuxStatic" }, muxPdu.Descendants(Fr + "INCLUDED-SUB-PDU").Select(sub => RefOf(sub, "PDU-REF")).OrderBy(r => r));
            XElement signal = connectors[0].Descendants(Ds + "INCLUDED-SIGNAL").First(s => RefOf(s, "SIGNAL-INSTANCE-REF") == "VehicleSpeedInst");
            Assert.Equal("TxFrame/VehicleSpeed/Value", signal.Element(Fr + "TRC-ENTRIES-TX").Element(Fr + "VALUE").Element(Ds + "TRC-PATH").Value);

            AssertReferencesResolve(document);
            // Beyond resolving, each CODING-REF must land on a CODING element rather than on
            // another element with the same id.
            Assert.All(document.Descendants(Ds + "CODING-REF"), reference => Assert.Equal("CODING", ById(document, (string)reference.Attribute("ID-REF")).Name.LocalName));
        }

        /// <summary>
        /// A PDU under a Frame element goes to MONITORING even when that frame sits under Receive,
        /// so the frame check wins. A PDU under Receive alone is an input, and one hung directly on
        /// the controller is an output, like TxFrame.
        /// </summary>
        [Fact]
        public void Ports_FrameAncestorGoesBeforeReceive_ReceiveIsInput_AnyOtherPlaceIsOutput()
        {
            var network = new ExampleNetwork();
            TrcElement monitor = network.Receive.Add(new TrcElement("Monitor", ETrcElementType.Frame));
            ExampleNetwork.AddTracePdu(monitor, "MonFrame", 9);
            ExampleNetwork.AddTracePdu(network.TraceController, "LooseFrame", 10);

            XElement connector = Generation.Run(network).Descendants(Ds + "CONNECTOR").First();

            Assert.Equal(new[] { "RxFrame" }, PduRefsOf(connector, "INPUTS"));
            Assert.Equal(new[] { "TxFrame", "LooseFrame" }, PduRefsOf(connector, "OUTPUTS"));
            Assert.Equal(new[] { "MonFrame" }, PduRefsOf(connector, "MONITORING"));
        }

        /// <summary>
        /// TxFrame2 sits under the transmit group and RxFrame2 under Receive, each with groups of
        /// several kinds. RxFrame3 has only an abstract group.
        /// </summary>
        [Fact]
        public void TraceEntries_FollowTheTransmitLayoutUnderATransmitGroupAndTheReceiveLayoutElsewhere()
        {
            var network = new ExampleNetwork();
            TrcElement sent = ExampleNetwork.AddTracePdu(network.TxGroup, "TxFrame2", 3);
            AddGroup(sent, ETrcElementType.ENABLE_GROUP, ETrcElementType.ENABLE_SIGNAL_SW_ENABLE, ETrcElementType.ENABLE_SOURCESWITCH);
            AddGroup(sent, ETrcElementType.TRIGGER_GROUP, ETrcElementType.TRIGGER_TXTRIGGER);
            AddGroup(sent, ETrcElementType.TRANSMISSION_MODE_GROUP, ETrcElementType.TRANSMISSIONMODE_VALUE);
            AddGroup(sent, ETrcElementType.RAW_DATA_GROUP, ETrcElementType.RAW_DATA_LENGTH);
            TrcElement received = ExampleNetwork.AddTracePdu(network.Receive, "RxFrame2", 4);
            AddGroup(received, ETrcElementType.UPDATEBIT_GROUP, ETrcElementType.UPDATEBIT_VALUE);
            AddGroup(received, ETrcElementType.RAW_DATA_GROUP, ETrcElementType.RAW_DATA_LENGTH, ETrcElementType.RAW_DATA_PAYLOAD_LENGTH);
            received.Add(new TrcElement("Abstract", ETrcElementType.PDU_GROUP_ABSTRACT));
            TrcElement withoutEntries = ExampleNetwork.AddTracePdu(network.Receive, "RxFrame3", 6);
            withoutEntries.Add(new TrcElement("Abstract", ETrcElementType.PDU_GROUP_ABSTRACT));

            XElement connector = Generation.Run(network).Descendants(Ds + "CONNECTOR").First();

            // In the transmit layout, the enable group starts with SW-ENABLE. Its source switch,
            // the trigger and the transmission mode refer to internal codings, and RAW_DATA_LENGTH
            // becomes TX-BYTES.
            XElement sentEntries = IncludedPdu(connector, "TxFrame2").Element(Fr + "TRC-ENTRIES-TX");
            Assert.Equal("SW-ENABLE", sentEntries.Element(Fr + "ENABLE-GROUP").Elements().First().Name.LocalName);
            Assert.Equal("CODING_SOURCE_SWITCH_1", RefOf(sentEntries.Element(Fr + "ENABLE-GROUP").Element(Fr + "SOURCE-SWITCH"), "CODING-REF"));
            Assert.Equal("CODING_UINT32_TRUE_FALSE", RefOf(sentEntries.Element(Fr + "TRIGGER-GROUP"), "CODING-REF"));
            Assert.Equal("CODING_TM_1", RefOf(sentEntries.Element(Fr + "TRANSMISSION-MODE-GROUP"), "CODING-REF"));
            Assert.NotNull(sentEntries.Element(Fr + "RAW-DATA-GROUP").Element(Fr + "TX-BYTES"));
            // The same RAW_DATA_LENGTH type becomes RX-BYTES in the receive layout, followed by
            // the payload length. The update bit refers to CODING_UINT32_0_1.
            XElement receivedEntries = IncludedPdu(connector, "RxFrame2").Element(Fr + "TRC-ENTRIES-RX");
            Assert.Equal("CODING_UINT32_0_1", RefOf(receivedEntries.Element(Fr + "UPDATE-BIT-GROUP"), "CODING-REF"));
            Assert.Equal(new[] { "RX-BYTES", "PAYLOAD-LENGTH-VALUE" }, receivedEntries.Element(Fr + "RAW-DATA-GROUP").Elements().Select(e => e.Name.LocalName));
            // A PDU with only an abstract group gets no TRC-ENTRIES-RX, while the existing
            // EngineSpeed signal keeps its receive entries.
            Assert.Null(IncludedPdu(connector, "RxFrame3").Element(Fr + "TRC-ENTRIES-RX"));
            Assert.NotNull(connector.Descendants(Ds + "INCLUDED-SIGNAL").Single(s => RefOf(s, "SIGNAL-INSTANCE-REF") == "EngineSpeedInst").Element(Fr + "TRC-ENTRIES-RX"));
        }

        [Fact]
        public void SubPdus_OneForEachSubPduRef_HoldingEverySignalThatNamesIt()
        {
            var network = new ExampleNetwork();
            TrcElement pdu = network.AddMultiplexedFrame(13);
            // Adds a signal, Shared, that names both dynamic sub-PDUs of the multiplexed frame.
            network.AddMultiplexedSignal(pdu, "Shared", network.Matrix("MuxFrame"), network.Matrix("MuxDyn1"), network.Matrix("MuxDyn2"));

            XElement included = IncludedPdu(Generation.Run(network).Descendants(Ds + "CONNECTOR").First(), "MuxFrame");

            // Only the selector signal stays directly under the frame. Every other signal goes
            // into each sub-PDU it names, so SharedInst follows the sub-PDU's own signal in both
            // MuxDyn1 and MuxDyn2. No sub-PDU carries a timing reference.
            Assert.Equal(new[] { "SelectorInst" }, included.Element(Ds + "INCLUDED-SIGNALS").Elements().Select(s => RefOf(s, "SIGNAL-INSTANCE-REF")));
            Dictionary<string, string[]> subPdus = included.Descendants(Fr + "INCLUDED-SUB-PDU").ToDictionary(
                sub => RefOf(sub, "PDU-REF"),
                sub => sub.Descendants(Ds + "INCLUDED-SIGNAL").Select(s => RefOf(s, "SIGNAL-INSTANCE-REF")).ToArray());
            Assert.Equal(new[] { "StaticSigInst" }, subPdus["MuxStatic"]);
            Assert.Equal(new[] { "DynSig1Inst", "SharedInst" }, subPdus["MuxDyn1"]);
            Assert.Equal(new[] { "DynSig2Inst", "SharedInst" }, subPdus["MuxDyn2"]);
            Assert.All(included.Descendants(Fr + "INCLUDED-SUB-PDU"), sub => Assert.Null(sub.Descendants(Fr + "ABSOLUTELY-SCHEDULED-TIMING-REF").FirstOrDefault()));
        }

        [Fact]
        public void AliveCounterSignal_HasCounterInformationGroupsAndTheTwoBitSourceSwitch()
        {
            // One network gets an alive counter with increment 1 and a source-switch variable on
            // VehicleSpeed. The second network's alive counter has no increment.
            var network = new ExampleNetwork();
            network.AddAliveCounterSignal(1);
            ExampleNetwork.AddVariable((TrcElement)network.TxGroup.GetDescendants(ETrcElementType.SIGNAL_INSTANCE)[0], ETrcElementType.ETSourceSwitch, "VehicleSpeed/SourceSwitch", EVariableType.eVT_U32);
            var withoutIncrement = new ExampleNetwork();
            withoutIncrement.AddAliveCounterSignal(null);

            XDocument document = Generation.Run(network);

            // The counter's additional information holds increment 1, start 0 and stop 14. Its
            // source switch refers to CODING_SOURCE_SWITCH_SIGNAL_2, while VehicleSpeed's ordinary
            // source switch refers to CODING_SOURCE_SWITCH_SIGNAL_1.
            XElement counter = Signal(document, "CounterInst");
            XElement info = counter.Element(Fr + "ADDITIONAL-INFORMATION");
            Assert.Equal(new[] { "1", "0", "14" }, new[] { "ALIVE-COUNTER-INCREMENT", "ALIVE-COUNTER-START-VALUE", "ALIVE-COUNTER-STOP-VALUE" }.Select(name => info.Element(Fr + name).Value));
            XElement entries = counter.Element(Fr + "TRC-ENTRIES-TX");
            Assert.Equal("CODING_SOURCE_SWITCH_SIGNAL_2", RefOf(entries.Element(Fr + "SOURCE-SWITCH"), "CODING-REF"));
            XElement aliveCounter = entries.Element(Fr + "ALIVE-COUNTER-GROUP");
            // The alive-counter group refers twice to the signal's own CounterCoding, then to the
            // runtime-behaviour coding. The inspect group holds TX-VALUE before
            // AVAILABLE-SL-VALUE.
            Assert.Equal(new[] { "CounterCoding", "CounterCoding", "CODING_AC_RUNTIME_BEHAVIOR_1" }, aliveCounter.Elements().Select(e => RefOf(e, "CODING-REF")));
            Assert.Equal(new[] { "TX-VALUE", "AVAILABLE-SL-VALUE" }, entries.Element(Fr + "TX-INSPECT-GROUP").Elements().Select(e => e.Name.LocalName));
            Assert.Equal("CODING_SOURCE_SWITCH_SIGNAL_1", RefOf(Signal(document, "VehicleSpeedInst").Descendants(Fr + "SOURCE-SWITCH").Single(), "CODING-REF"));
            // A null increment drops the ADDITIONAL-INFORMATION block entirely.
            Assert.Null(Signal(Generation.Run(withoutIncrement), "CounterInst").Element(Fr + "ADDITIONAL-INFORMATION"));
        }

        [Fact]
        public void ControllerNameWithSlash_GivesOneConnectorPerChannel()
        {
            var network = new ExampleNetwork();
            // Renames the controller to CC/1, updates controllerRef on every PDU to match, then
            // adds TxFrame2 together with a K-matrix frame of the same name.
            network.Controller.Values["ShortName"] = "CC/1";
            foreach (ITrcElement pdu in network.TraceRoot.GetDescendants(ETrcElementType.PDU))
            {
                ((TrcElement)pdu).ExternalParameters["controllerRef"] = "CC/1";
            }
            ExampleNetwork.AddTracePdu(network.TxGroup, "TxFrame2", 3).ExternalParameters["controllerRef"] = "CC/1";
            network.AddFrame("TxFrame2", true);

            XDocument document = Generation.Run(network);

            List<XElement> connectors = document.Descendants(Ds + "CONNECTOR").ToList();
            // The slash becomes an underscore both in the connector ids, which join ECU, channel
            // and controller, and in the controller reference. Both PDUs on that controller still
            // land in the ChA connector's outputs.
            Assert.Equal(new[] { "FlexRay_HIL_ChA_CC_1_Connector", "FlexRay_HIL_ChB_CC_1_Connector" }, connectors.Select(c => (string)c.Attribute("ID")));
            Assert.All(connectors, connector => Assert.Equal("CC_1", RefOf(connector, "CONTROLLER-REF")));
            Assert.Equal(new[] { "TxFrame", "TxFrame2" }, PduRefsOf(connectors[0], "OUTPUTS"));
            AssertReferencesResolve(document);
        }

        /// <summary>
        /// Returns the ID-REF of the first descendant, in document order, whose local name matches,
        /// whatever its namespace. First throws when there is none, which fails the test.
        /// </summary>
        private static string RefOf(XElement element, string reference)
        {
            return (string)element.Descendants().First(e => e.Name.LocalName == reference).Attribute("ID-REF");
        }

        /// <summary>
        /// Returns the refs of the included PDUs under one port element of a connector (INPUTS,
        /// OUTPUTS or MONITORING), in document order.
        /// </summary>
        private static IEnumerable<string> PduRefsOf(XElement connector, string ports)
        {
            return connector.Element(Ds + ports).Descendants(Ds + "INCLUDED-PDU").Select(pdu => RefOf(pdu, "PDU-REF"));
        }

        /// <summary>
        /// Unlike RefOf, this needs the PDU-REF as a direct child. Single fails if the PDU is
        /// missing or included twice.
        /// </summary>
        private static XElement IncludedPdu(XElement connector, string pduRef)
        {
            return connector.Descendants(Ds + "INCLUDED-PDU").Single(pdu => pdu.Element(Ds + "PDU-REF").Attribute("ID-REF").Value == pduRef);
        }

        /// <summary>
        /// Searches only the first connector, so signals reached only through ChB are not found.
        /// Single fails on a duplicate there.
        /// </summary>
        private static XElement Signal(XDocument document, string instanceRef)
        {
            return document.Descendants(Ds + "CONNECTOR").First().Descendants(Ds + "INCLUDED-SIGNAL").Single(s => RefOf(s, "SIGNAL-INSTANCE-REF") == instanceRef);
        }

        /// <summary>
        /// Adds a group named after its type, plus one U32 variable per listed type. Each trace
        /// path is the PDU name, a slash and the type name, for example TxFrame2/TRIGGER_TXTRIGGER.
        /// </summary>
        private static void AddGroup(TrcElement pdu, ETrcElementType groupType, params ETrcElementType[] variables)
        {
            TrcElement group = pdu.Add(new TrcGroup(groupType.ToString(), groupType));
            foreach (ETrcElementType variable in variables)
            {
                ExampleNetwork.AddVariable(group, variable, pdu.Name + "/" + variable, EVariableType.eVT_U32);
            }
        }
    }
}
