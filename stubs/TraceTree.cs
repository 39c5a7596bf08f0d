// Stand-in for the host's trace-file generator interfaces: the tree of trace variables (groups and
// variables with external parameters) that another part of the host builds and hands to this plug-in.
// Only the members the generator calls are declared, plus a small in-memory tree.
using System.Collections.Generic;

namespace torneTec.FlexRayMM.TrcFileGenerator.Interfaces
{
    public enum ETrcDataStructureType { FOR, GENERIC }

    /// <summary>Element kinds. Pdu/PDU/FibexPDU, Ecu/ECU and SIGNAL_INSTANCE/ETSignal each name one kind.</summary>
    public enum ETrcElementType
    {
        Ecu,
        ECU = Ecu,
        CONTROLLER,
        FLEXRAYBUS,
        CHANNEL,
        Frame,
        Receive,
        TX_PDU_GROUP,
        Pdu,
        PDU = Pdu,
        FibexPDU = Pdu,
        PDU_GROUP_ABSTRACT,
        CRC_GROUP,
        UPDATEBIT_GROUP,
        STATUS_GROUP,
        RAW_DATA_GROUP,
        ENABLE_GROUP,
        TRIGGER_GROUP,
        TRANSMISSION_MODE_GROUP,
        CRC_ENABLE,
        CRC_STATUS,
        CRC_SOURCESWITCH,
        CRC_ALG,
        UPDATEBIT_VALUE,
        UPDATEBIT_IGNORE,
        UPDATEBIT_ENABLE,
        UPDATEBIT_SOURCESWITCH,
        STATUS_DATARECEIVECOUNTER,
        STATUS_ERROR,
        STATUS_MUXEDPDU_SWITCHCODE,
        STATUS_NULLFRAME,
        RAW_DATA_LENGTH,
        RAW_DATA_PAYLOAD_LENGTH,
        RAW_DATA_ENABLE,
        RAW_DATA_SOURCESWITCH,
        TRANSMISSIONMODE_VALUE,
        TRANSMISSIONMODE_SOURCESWITCH,
        ENABLE_SIGNAL_TX_ENABLE,
        ENABLE_SIGNAL_SW_ENABLE,
        ENABLE_MUXEDPDU_SWITCHCODE,
        ENABLE_SOURCESWITCH,
        TRIGGER_TXTRIGGER,
        TRIGGER_MUXEDPDU_SWITCHCODE,
        TRIGGER_SOURCESWITCH,
        SIGNAL_INSTANCE,
        ETSignal = SIGNAL_INSTANCE,
        ETRawValue,
        ETPhysicalValue,
        ETStatus,
        ETActive,
        ETDynamicRawValue,
        ETDynamicPhyscalValue,
        ETValidity,
        ETDynamicValidity,
        ETAvailableSlCountdown,
        ETSourceSwitch,
        ETACGroup,
        ETInspectGroup,
        ETTxRawValue,
        ETTxPhysicalValue,
        ETAvailableSLRawValue,
        ETAvailableSLPhysicalValue,
        ETRunTimeBehaviour,
        ETOffSet,
        ETACRawValue
    }

    public enum EVariableType { eVT_S8, eVT_S16, eVT_S32, eVT_S64, eVT_U8, eVT_U16, eVT_U32, eVT_U64, eVT_F32, eVT_F64 }

    public interface ITrcExternalParameter
    {
        object Value { get; }
    }

    public interface ITrcElement
    {
        string Name { get; }
        ETrcElementType TrcElementType { get; }
        IEnumerable<ITrcElement> Children { get; }
        IList<ITrcElement> GetDescendants(ETrcElementType type);
        IList<ITrcElement> GetAncestors(ETrcElementType type);
        ITrcExternalParameter GetExternalParameter(string name);
    }

    public interface IGroup : ITrcElement
    {
    }

    public interface IVariable : ITrcElement
    {
        string TrcPath { get; }
        EVariableType DataType { get; }
        bool IsPointer { get; }
        bool IsReadOnly { get; }
        uint ArrayLength { get; }
    }

    public interface ITrcDataStructure
    {
        ETrcDataStructureType DataStructureType { get; }
        ITrcElement RootElement { get; }
    }

    public sealed class TrcDataStructure : ITrcDataStructure
    {
        public TrcDataStructure(ETrcDataStructureType type, ITrcElement root)
        {
            DataStructureType = type;
            RootElement = root;
        }

        public ETrcDataStructureType DataStructureType { get; }
        public ITrcElement RootElement { get; }
    }

    public sealed class TrcExternalParameter : ITrcExternalParameter
    {
        public TrcExternalParameter(object value)
        {
            Value = value;
        }

        public object Value { get; }
    }

    /// <summary>An element of the tree with name, type, parent, children and external parameters.</summary>
    public class TrcElement : ITrcElement
    {
        private readonly List<TrcElement> children = new List<TrcElement>();
        private TrcElement parent;

        public TrcElement(string name, ETrcElementType type)
        {
            Name = name;
            TrcElementType = type;
        }

        public string Name { get; }
        public ETrcElementType TrcElementType { get; }
        public IEnumerable<ITrcElement> Children => children;
        public IDictionary<string, object> ExternalParameters { get; } = new Dictionary<string, object>();

        /// <summary>Adds a child and returns it, so a tree can be built in one expression.</summary>
        public T Add<T>(T child) where T : TrcElement
        {
            child.parent = this;
            children.Add(child);
            return child;
        }

        /// <summary>Ancestors of the type, nearest first.</summary>
        public IList<ITrcElement> GetAncestors(ETrcElementType type)
        {
            var result = new List<ITrcElement>();
            for (TrcElement ancestor = parent; ancestor != null; ancestor = ancestor.parent)
            {
                if (ancestor.TrcElementType == type)
                {
                    result.Add(ancestor);
                }
            }
            return result;
        }

        /// <summary>Descendants of the type, depth first in child order.</summary>
        public IList<ITrcElement> GetDescendants(ETrcElementType type)
        {
            var result = new List<ITrcElement>();
            foreach (TrcElement child in children)
            {
                if (child.TrcElementType == type)
                {
                    result.Add(child);
                }
                result.AddRange(child.GetDescendants(type));
            }
            return result;
        }

        /// <summary>A missing name gives a parameter whose Value is null.</summary>
        public ITrcExternalParameter GetExternalParameter(string name)
        {
            ExternalParameters.TryGetValue(name, out var value);
            return new TrcExternalParameter(value);
        }
    }

    public sealed class TrcGroup : TrcElement, IGroup
    {
        public TrcGroup(string name, ETrcElementType type)
            : base(name, type)
        {
        }
    }

    public sealed class TrcVariable : TrcElement, IVariable
    {
        public TrcVariable(string name, ETrcElementType type, string trcPath, EVariableType dataType)
            : base(name, type)
        {
            TrcPath = trcPath;
            DataType = dataType;
        }

        public string TrcPath { get; }
        public EVariableType DataType { get; }
        public bool IsPointer { get; set; }
        public bool IsReadOnly { get; set; }
        public uint ArrayLength { get; set; } = 1;
    }
}
