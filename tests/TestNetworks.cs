using System.Linq;
using Example;
using torneTec.FlexRayMM.FlexRayDataModel.Interfaces;
using torneTec.FlexRayMM.TrcFileGenerator.Interfaces;
using TorneTec.Hbc.Data;

namespace ExpSwCfgFileGenerator.Tests
{
    /// <summary>Additions to the example network that the tests share.</summary>
    internal static class TestNetworks
    {
        /// <summary>The object of the matrix with the given id.</summary>
        internal static ModelObject Matrix(this ExampleNetwork network, string id)
        {
            return (ModelObject)network.KMatrixData.Entities.Element.GetEntity(id);
        }

        /// <summary>
        /// Adds the sent frame MuxFrame: a Selector signal in the frame itself and a multiplexer with the
        /// static part MuxStatic (16 bits, StaticSig) and the dynamic parts MuxDyn1 (switch code 1, 12 bits,
        /// DynSig1) and MuxDyn2 (switch code 2, 8 bits, DynSig2). Returns the trace PDU.
        /// </summary>
        internal static TrcElement AddMultiplexedFrame(this ExampleNetwork network, int slotId)
        {
            ModelObject frame = network.AddFrame("MuxFrame", true);
            ModelObject multiplexer = network.KMatrix.Add("FrameMultiplexer", "MuxFrameMultiplexer");
            network.KMatrix.Link(frame, multiplexer);
            TrcElement pdu = ExampleNetwork.AddTracePdu(network.TxGroup, "MuxFrame", slotId);
            network.AddSignal(pdu, "Selector", true, frame);
            network.AddMultiplexedSignal(pdu, "StaticSig", frame, network.AddSubFrame(multiplexer, "MuxStatic", ESubPDUType.STATIC, 16u, null));
            network.AddMultiplexedSignal(pdu, "DynSig1", frame, network.AddSubFrame(multiplexer, "MuxDyn1", ESubPDUType.DYNAMIC, 12u, 1));
            network.AddMultiplexedSignal(pdu, "DynSig2", frame, network.AddSubFrame(multiplexer, "MuxDyn2", ESubPDUType.DYNAMIC, 8u, 2));
            return pdu;
        }

        internal static ModelObject AddSubFrame(this ExampleNetwork network, ModelObject multiplexer, string id, ESubPDUType type, uint lengthInBit, object switchCode)
        {
            ModelObject subFrame = network.KMatrix.Add("SubFrame", id, "FibexId", id, "ShortName", id,
                "SubPDUType", type, "Length", lengthInBit, "SwitchCode", switchCode);
            network.KMatrix.Link(multiplexer, subFrame);
            return subFrame;
        }

        /// <summary>A sent signal in the frame and in each sub-frame, with the sub-frames as its sub-PDU refs.</summary>
        internal static TrcElement AddMultiplexedSignal(this ExampleNetwork network, TrcElement pdu, string signal, ModelObject frame, params ModelObject[] subFrames)
        {
            TrcElement traceSignal = network.AddSignal(pdu, signal, true, subFrames.Append(frame).ToArray());
            traceSignal.ExternalParameters["subPDURefs"] = subFrames.Select(subFrame => subFrame.Id).ToArray();
            return traceSignal;
        }

        /// <summary>A sent PDU with an alive-counter signal: source switch, alive-counter and inspect groups.</summary>
        internal static TrcElement AddAliveCounterSignal(this ExampleNetwork network, int? increment)
        {
            TrcElement pdu = ExampleNetwork.AddTracePdu(network.TxGroup, "CounterFrame", 11);
            TrcElement counter = network.AddSignal(pdu, "Counter", true, network.AddFrame("CounterFrame", true));
            counter.ExternalParameters["acIncrement"] = increment;
            counter.ExternalParameters["acStartValue"] = 0;
            counter.ExternalParameters["acStopValue"] = 14;
            ExampleNetwork.AddVariable(counter, ETrcElementType.ETSourceSwitch, "Counter/SourceSwitch", EVariableType.eVT_U32);
            TrcElement aliveCounter = counter.Add(new TrcGroup("AC", ETrcElementType.ETACGroup));
            ExampleNetwork.AddVariable(aliveCounter, ETrcElementType.ETRunTimeBehaviour, "Counter/AC/RunTime", EVariableType.eVT_U32);
            ExampleNetwork.AddVariable(aliveCounter, ETrcElementType.ETOffSet, "Counter/AC/Offset", EVariableType.eVT_U8);
            ExampleNetwork.AddVariable(aliveCounter, ETrcElementType.ETACRawValue, "Counter/AC/Value", EVariableType.eVT_U8);
            TrcElement inspect = counter.Add(new TrcGroup("Inspect", ETrcElementType.ETInspectGroup));
            ExampleNetwork.AddVariable(inspect, ETrcElementType.ETTxRawValue, "Counter/Inspect/TxValue", EVariableType.eVT_U8);
            ExampleNetwork.AddVariable(inspect, ETrcElementType.ETAvailableSLRawValue, "Counter/Inspect/SLValue", EVariableType.eVT_U8);
            return pdu;
        }

        /// <summary>A second ECU of the trace tree, on channel A only, whose controller receives the given PDU.</summary>
        internal static TrcElement AddTraceEcu(this ExampleNetwork network, string name, string frame, int slotId)
        {
            TrcElement ecu = network.TraceRoot.Add(new TrcElement(name, ETrcElementType.ECU));
            ecu.ExternalParameters["ecuId"] = name;
            ecu.ExternalParameters["isXCPMaster"] = false;
            TrcElement controller = ecu.Add(new TrcElement("CC1", ETrcElementType.CONTROLLER));
            controller.ExternalParameters["connectedChannelIDs"] = new System.Collections.Generic.List<string> { "ChA" };
            TrcElement receive = controller.Add(new TrcElement("Rx", ETrcElementType.Receive));
            return ExampleNetwork.AddTracePdu(receive, frame, slotId);
        }
    }
}
