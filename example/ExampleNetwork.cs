/*
 * Builds three cross-referenced inputs in memory: a bus-configuration model, a
 * communication-matrix model and a trace tree. The constructor fills them in that order. The bus
 * configuration gets its ECU, channels, controller, task and ports. The matrix gets its ECUs,
 * channel and ports. The trace tree gets its bus, ECU and controller nodes. The frame and signal
 * helpers then add matching objects to all three at once. These helpers read the port and model
 * properties, so they work only after the constructor has assigned those. BusCfgData, KMatrixData
 * and TraceStructures expose the finished result through the host interfaces.
 */
using System.Collections.Generic;
using torneTec.Bus.Common.BusDataAccessSupporter.Interfaces.FlexRayDataModel;
using torneTec.FlexRayMM.FlexRayDataModel.Interfaces;
using torneTec.FlexRayMM.TrcFileGenerator.Interfaces;
using TorneTec.Hbc.Data;

namespace Example
{
    /// <summary>
    /// A small FlexRay network in the host's models: one HIL ECU with one controller on channels A and B,
    /// a gateway ECU as its peer, a sent and a received frame with a signal each and their codings, and
    /// the matching trace tree. The bus configuration names an element of the matrix by the matrix id
    /// and the channel letter.
    /// </summary>
    public sealed class ExampleNetwork
    {
        public ExampleNetwork()
        {
            Root = BusCfg.Add("Root", "Root");
            ProjectSettings = BusCfg.Add("ProjectSettings", "ProjectSettings",
                "PhysicalBusAccessAlias", "FlexRay1",
                "PhysicalDataTypeConversionLayer", EPhysicalDataTypeConversionLayer.MODEL);
            HilEcu = BusCfg.Add("ECU", "HIL", "BoardType", EBoardType.ProcessorBoard, "IOBoardType", EIOBoardType.FlexRayInterface);
            ChannelA = BusCfg.Add("Channel", "ChA", "ShortName", "ChannelA", "FlexRayChannelName", EFlexRayChannelName.A);
            ChannelB = BusCfg.Add("Channel", "ChB", "ShortName", "ChannelB", "FlexRayChannelName", EFlexRayChannelName.B);
            // The controller gets its channels by being linked below both channels. The startup
            // key-slot flag is set and the sync flag is not.
            Controller = BusCfg.Add("CommunicationController", "CC1", "ShortName", "CC1", "CCType", ECCType.ERay,
                "PKeySlotUsedForStartup", true, "PKeySlotUsedForSync", false, "MembershipIds", new[] { 1, 2 });
            // Links are kept in call order, so the controller's parents are HIL, then ChA, then
            // ChB. A lookup of its channel parents skips the ECU and yields ChA before ChB.
            BusCfg.Link(HilEcu, Controller);
            BusCfg.Link(ChannelA, Controller);
            BusCfg.Link(ChannelB, Controller);
            Task = BusCfg.Add("CommunicationTask", "Task1");
            // AddPort links each port under ChannelA and Task, so both must be assigned before
            // this line. The trailing pairs become the port's generation flags: the Tx port turns
            // on TX-control and signal-value variables, and the Rx port turns on receive-status
            // and signal-value variables.
            TxPort = AddPort("OutPort", "HilTxPort", "GenerateTRCPDUTXControlVariables", true, "GenerateTRCSignalValueVariables", true);
            RxPort = AddPort("InPort", "HilRxPort", "GenerateTRCPDUReceiveStatusVariables", true, "GenerateTRCSignalValueVariables", true);

            KMatrix.Add("Root", "Root", "ECUNetworkFileName", "/projects/network/FlexRayNet.xml");
            ModelObject matrixHil = KMatrix.Add("ECU", "HIL", "ShortName", "HIL");
            ModelObject matrixGateway = KMatrix.Add("ECU", "Gateway", "ShortName", "Gateway");
            // The matrix has only channel A, so every matrix port sits on ChA, even though the HIL
            // controller is also on ChB.
            ModelObject matrixChannel = KMatrix.Add("Channel", "ChA");
            // Each ECU gets one out port and one in port. AddSignal later hangs a signal instance
            // under the sender's out port and the receiver's in port.
            HilTxPort = AddMatrixPort("OutPort", "HIL_Tx", matrixHil, matrixChannel);
            HilRxPort = AddMatrixPort("InPort", "HIL_Rx", matrixHil, matrixChannel);
            GatewayTxPort = AddMatrixPort("OutPort", "Gateway_Tx", matrixGateway, matrixChannel);
            GatewayRxPort = AddMatrixPort("InPort", "Gateway_Rx", matrixGateway, matrixChannel);

            // The trace tree runs bus → ECU → controller → Tx group and Receive node, and the PDUs
            // are added below those two.
            TraceRoot = new TrcElement("FlexRay", ETrcElementType.FLEXRAYBUS);
            TraceEcu = TraceRoot.Add(new TrcElement("HIL", ETrcElementType.ECU));
            TraceEcu.ExternalParameters["ecuId"] = "HIL";
            TraceEcu.ExternalParameters["isXCPMaster"] = true;
            TraceController = TraceEcu.Add(new TrcElement("CC1", ETrcElementType.CONTROLLER));
            // These are the bus-configuration channel ids, matching the controller's links to ChA
            // and ChB.
            TraceController.ExternalParameters["connectedChannelIDs"] = new List<string> { "ChA", "ChB" };
            TxGroup = TraceController.Add(new TrcElement("Tx", ETrcElementType.TX_PDU_GROUP));
            Receive = TraceController.Add(new TrcElement("Rx", ETrcElementType.Receive));

            // TxFrame goes into static slot 5. The AddFrame argument is evaluated before AddSignal
            // runs, so the matrix frame and its bus-configuration frame "TxFrameA" already exist
            // when the signal instance is linked to the frame.
            TrcElement sentPdu = AddTracePdu(TxGroup, "TxFrame", 5);
            AddSignal(sentPdu, "VehicleSpeed", true, AddFrame("TxFrame", true));
            // Only the sent PDU gets a CRC group. Its enable and algorithm variables have paths
            // under TxFrame/CRC.
            TrcElement crcGroup = sentPdu.Add(new TrcGroup("CRC", ETrcElementType.CRC_GROUP));
            AddVariable(crcGroup, ETrcElementType.CRC_ENABLE, "TxFrame/CRC/Enable", EVariableType.eVT_U32);
            AddVariable(crcGroup, ETrcElementType.CRC_ALG, "TxFrame/CRC/Algorithm", EVariableType.eVT_U32);

            // RxFrame goes into slot 7. Its signal also gets a status variable, and the PDU gets a
            // status group holding an error variable.
            TrcElement receivedPdu = AddTracePdu(Receive, "RxFrame", 7);
            TrcElement receivedSignal = AddSignal(receivedPdu, "EngineSpeed", false, AddFrame("RxFrame", false));
            AddVariable(receivedSignal, ETrcElementType.ETStatus, "RxFrame/EngineSpeed/Status", EVariableType.eVT_U32);
            TrcElement statusGroup = receivedPdu.Add(new TrcGroup("Status", ETrcElementType.STATUS_GROUP));
            AddVariable(statusGroup, ETrcElementType.STATUS_ERROR, "RxFrame/Status/Error", EVariableType.eVT_U32);
        }

        /// <summary>
        /// Ids repeat across the two models (Root, HIL, ChA, and the signal names) but stay
        /// distinct within each model.
        /// </summary>
        public DataModel BusCfg { get; } = new DataModel();
        public DataModel KMatrix { get; } = new DataModel();
        public ModelObject Root { get; }
        public ModelObject ProjectSettings { get; }
        public ModelObject HilEcu { get; }
        public ModelObject ChannelA { get; }
        public ModelObject ChannelB { get; }
        public ModelObject Controller { get; }
        public ModelObject Task { get; }
        public ModelObject TxPort { get; }
        public ModelObject RxPort { get; }
        public ModelObject HilTxPort { get; }
        public ModelObject HilRxPort { get; }
        public ModelObject GatewayTxPort { get; }
        public ModelObject GatewayRxPort { get; }
        public TrcElement TraceRoot { get; }
        public TrcElement TraceEcu { get; }
        public TrcElement TraceController { get; }
        public TrcElement TxGroup { get; }
        public TrcElement Receive { get; }

        /// <summary>
        /// Each read builds a new interface view over the same model. The view queries the model's
        /// objects when asked, so objects added later are still seen.
        /// </summary>
        public IBusCfgData BusCfgData => BusCfg.As<IBusCfgData>();
        public IKMatrixData KMatrixData => KMatrix.As<IKMatrixData>();
        /// <summary>
        /// Each read returns a new list holding one FOR structure over the same TraceRoot.
        /// </summary>
        public ICollection<ITrcDataStructure> TraceStructures =>
            new List<ITrcDataStructure> { new TrcDataStructure(ETrcDataStructureType.FOR, TraceRoot) };

        /// <summary>
        /// Adds a frame of the matrix and its bus-configuration counterpart on the HIL port that sends or
        /// receives it; returns the matrix frame.
        /// </summary>
        public ModelObject AddFrame(string frame, bool sent)
        {
            // PayloadLength is given as 8u because the matrix declares it as a uint? accessor, and
            // a boxed int does not unbox to uint? (it throws InvalidCastException).
            ModelObject matrixFrame = KMatrix.Add("Frame", frame, "FibexId", frame, "ShortName", frame, "PayloadLength", 8u,
                "FrameContentType", EFrameContentType.APPLICATION, "DescriptionDe", frame + " Rahmen", "DescriptionEn", frame + " frame");
            // The bus-configuration frame id is the matrix id plus the channel letter, for example
            // "TxFrame" → "TxFrameA". Its ECUFrameRef points back to the matrix frame.
            ModelObject hilFrame = BusCfg.Add("Frame", frame + "A");
            BusCfg.Link(sent ? TxPort : RxPort, hilFrame);
            BusCfg.Refer(hilFrame, "ECUFrameRef", matrixFrame);
            return matrixFrame;
        }

        /// <summary>Adds the trace PDU of a frame, statically scheduled in cycle 0 of every cycle.</summary>
        public static TrcElement AddTracePdu(TrcElement traceParent, string frame, int slotId)
        {
            TrcElement pdu = traceParent.Add(new TrcElement(frame, ETrcElementType.PDU));
            pdu.ExternalParameters["fibexId"] = frame;
            // controllerRef is always "CC1", the id of the one controller built in the
            // constructor.
            pdu.ExternalParameters["controllerRef"] = "CC1";
            pdu.ExternalParameters["isSyncPDU"] = false;
            pdu.ExternalParameters["isStartUpSyncPDU"] = false;
            pdu.ExternalParameters["isDynamicPDU"] = false;
            // baseCycle 0 with cycleRepetition 1 means the PDU is sent in cycles 0, 1, 2 and so
            // on, i.e. in every cycle. slotId is its static slot.
            pdu.ExternalParameters["baseCycle"] = 0;
            pdu.ExternalParameters["cycleRepetition"] = 1;
            pdu.ExternalParameters["slotId"] = slotId;
            return pdu;
        }

        /// <summary>
        /// Adds a signal with its coding and one instance in the given matrix frames (the first one is the
        /// trace signal's pduRef), the instance's bus-configuration counterpart on the HIL port, and the
        /// trace signal instance with its value variables under the trace PDU.
        /// </summary>
        public TrcElement AddSignal(TrcElement tracePdu, string signal, bool sent, params ModelObject[] matrixFrames)
        {
            ModelObject matrixSignal = KMatrix.Add("Signal", signal, "FibexId", signal, "ShortName", signal,
                "DescriptionDe", signal + " Signal (de)", "DescriptionEn", signal + " signal");
            // Each signal gets its own coding, for example "VehicleSpeedCoding", linked below the
            // matrix signal.
            ModelObject coding = AddCoding(signal + "Coding");
            ModelObject matrixInstance = KMatrix.Add("SignalInstance", signal + "Inst", "FibexId", signal + "Inst");
            KMatrix.Link(matrixSignal, coding);
            KMatrix.Link(matrixSignal, matrixInstance);
            foreach (ModelObject matrixFrame in matrixFrames)
            {
                KMatrix.Link(matrixFrame, matrixInstance);
            }
            // A sent signal's instance goes under HIL_Tx and Gateway_Rx, and a received one goes
            // under Gateway_Tx and HIL_Rx. Either way it sits under the sender's out port and the
            // receiver's in port.
            KMatrix.Link(sent ? HilTxPort : GatewayTxPort, matrixInstance);
            KMatrix.Link(sent ? GatewayRxPort : HilRxPort, matrixInstance);

            // The initial values agree with the 0.01 coding: coded 150 × 0.01 = physical 1.5.
            // These fields use object accessors, so the int and double values keep the types given
            // here.
            ModelObject hilSignal = BusCfg.Add("Signal", signal, "ShortName", signal,
                "CodedDefaultValue", 0, "PhysicalDefaultValue", 0.0, "CodedInitialValue", 150, "PhysicalInitialValue", 1.5);
            BusCfg.Refer(hilSignal, "ECUSignalRef", matrixSignal);
            // The instance id is the signal name plus "InstA". The instance is a child of both the
            // signal and the HIL port chosen by sent.
            ModelObject hilInstance = BusCfg.Add("SignalInstance", signal + "InstA");
            BusCfg.Link(hilSignal, hilInstance);
            BusCfg.Link(sent ? TxPort : RxPort, hilInstance);
            BusCfg.Refer(hilInstance, "ECUSignalInstanceRef", matrixInstance);

            TrcElement traceSignal = tracePdu.Add(new TrcElement(signal, ETrcElementType.SIGNAL_INSTANCE));
            // pduRef holds the matrix frame id (for example "TxFrame"), not the bus-configuration
            // id "TxFrameA".
            traceSignal.ExternalParameters["pduRef"] = matrixFrames[0].Id;
            traceSignal.ExternalParameters["isSended"] = sent;
            traceSignal.ExternalParameters["ecuCodingRef"] = coding.Id;
            // This parameter stores the bus-configuration object itself rather than its id.
            traceSignal.ExternalParameters["hilSignalInstance"] = hilInstance;
            // The raw value is U16 to match the 16-bit coded type, and the physical value is F64
            // to match FLOAT64. For example, the raw path is "TxFrame/VehicleSpeed/Value".
            AddVariable(traceSignal, ETrcElementType.ETRawValue, tracePdu.Name + "/" + signal + "/Value", EVariableType.eVT_U16);
            AddVariable(traceSignal, ETrcElementType.ETPhysicalValue, tracePdu.Name + "/" + signal + "/PhysicalValue", EVariableType.eVT_F64);
            return traceSignal;
        }

        /// <summary>A linear 16-bit coding, 0.01 km/h per bit, with an invalid value.</summary>
        public ModelObject AddCoding(string id)
        {
            // The limits agree with physical = coded × 0.01 + 0: coded 65534 → 655.34 and invalid
            // 65535 → 655.35. The top raw value is therefore reserved as invalid. CodedBitLength
            // must be 16u for the same uint? unboxing reason as PayloadLength.
            return KMatrix.Add("Coding", id, "FibexId", id, "ShortName", id,
                "CodedDataType", EDataTypes.UINT16, "CodedBitLength", 16u, "PhysicalDataType", EDataTypes.FLOAT64,
                "IsPhysicalDataTypeUsable", true, "CodedToPhysConversionType", ECodedToPhysConversionType.LINEAR,
                "CodedMinValue", 0.0, "CodedMinValueIntervalType", EIntervalType.CLOSED,
                "CodedMaxValue", 65534.0, "CodedMaxValueIntervalType", EIntervalType.CLOSED,
                "CalculatedCodedInvalidValue", 65535.0, "InvalidValueCorrectness", true,
                "PhysicalMinValue", 0.0, "PhysicalMinValueIntervalType", EIntervalType.CLOSED,
                "PhysicalMaxValue", 655.34, "PhysicalMaxValueIntervalType", EIntervalType.CLOSED,
                "PhysInvalidValue", 655.35, "UnitDisplayName", "km/h", "N0", "0", "N1", "0.01");
        }

        /// <summary>
        /// The trace path serves as both the variable's name and its path.
        /// </summary>
        public static TrcVariable AddVariable(TrcElement parent, ETrcElementType type, string trcPath, EVariableType dataType)
        {
            return parent.Add(new TrcVariable(trcPath, type, trcPath, dataType));
        }

        /// <summary>A HIL port on channel A, used by the communication task, with its generation flags.</summary>
        private ModelObject AddPort(string kind, string id, params object[] flags)
        {
            // The flags are passed on as name/value pairs. An odd count makes DataModel.Add index
            // past the end of the array.
            ModelObject port = BusCfg.Add(kind, id, flags);
            // Every HIL port goes on channel A only. Ports are also linked under Task, so Task
            // must already be set.
            BusCfg.Link(ChannelA, port);
            BusCfg.Link(Task, port);
            return port;
        }

        private ModelObject AddMatrixPort(string kind, string id, ModelObject ecu, ModelObject channel)
        {
            // Each matrix port is a child of both its ECU and the channel, and is reached through
            // those two parent relations.
            ModelObject port = KMatrix.Add(kind, id);
            KMatrix.Link(ecu, port);
            KMatrix.Link(channel, port);
            return port;
        }
    }
}
