// Stand-in for the host tool's bus data models: the bus-configuration model (IBusCfgData) and the
// communication-matrix model (IKMatrixData), with their entity, data and relation interfaces. Only the
// members the generator calls are declared. One small in-memory model (DataModel) implements both: every
// interface is answered by one DispatchProxy that maps a property name to an accessor.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using torneTec.Bus.Common.BusDataAccessSupporterBase.Interfaces.Common;
using torneTec.FlexRayMM.FlexRayDataModel.Interfaces;
using TorneTec.Hbc.Data;

namespace TorneTec.Hbc.Data
{
    public interface IObjectBase
    {
    }

    public interface IDataAccessor<T>
    {
        T GetValue(IObjectBase obj);
    }

    public interface IRelationAccessor
    {
        IEnumerable<IObjectBase> Children(IObjectBase obj);
    }

    /// <summary>An object of the in-memory model: its model, kind (e.g. "InPort"), Id, named values,
    /// child links and named references.</summary>
    public sealed class ModelObject : IObjectBase
    {
        internal ModelObject(DataModel model, string kind, string id)
        {
            Model = model;
            Kind = kind;
            Id = id;
        }

        public DataModel Model { get; }
        public string Kind { get; }
        public string Id { get; }
        public IDictionary<string, object> Values { get; } = new Dictionary<string, object>();
        internal List<ModelObject> Children { get; } = new List<ModelObject>();
        internal List<ModelObject> Parents { get; } = new List<ModelObject>();
        internal Dictionary<string, List<ModelObject>> References { get; } = new Dictionary<string, List<ModelObject>>();
    }

    /// <summary>One model (bus configuration or matrix) and the builder the host part uses.</summary>
    public sealed class DataModel
    {
        private readonly List<ModelObject> objects = new List<ModelObject>();

        /// <summary>Adds an object of a kind, with its values given as name/value pairs.</summary>
        public ModelObject Add(string kind, string id, params object[] namesAndValues)
        {
            var obj = new ModelObject(this, kind, id);
            for (int i = 0; i < namesAndValues.Length; i += 2)
            {
                obj.Values[(string)namesAndValues[i]] = namesAndValues[i + 1];
            }
            objects.Add(obj);
            return obj;
        }

        public void Link(ModelObject parent, ModelObject child)
        {
            parent.Children.Add(child);
            child.Parents.Add(parent);
        }

        public void Unlink(ModelObject parent, ModelObject child)
        {
            parent.Children.Remove(child);
            child.Parents.Remove(parent);
        }

        public void Refer(ModelObject from, string name, ModelObject to)
        {
            if (!from.References.TryGetValue(name, out var targets))
            {
                from.References[name] = targets = new List<ModelObject>();
            }
            targets.Add(to);
        }

        /// <summary>The model seen through the host's interface, IBusCfgData or IKMatrixData.</summary>
        public T As<T>() where T : class
        {
            return (T)ModelProxy.Create(typeof(T), this, null);
        }

        internal IEnumerable<ModelObject> Objects => objects;

        /// <summary>Element takes every kind of its model, AbstractPort the ports, AbstractFrame the frames
        /// and sub-frames; any other entity takes the kind of its own name.</summary>
        internal static bool Handles(string entity, ModelObject obj)
        {
            switch (entity)
            {
                case "Element":
                    return true;
                case "AbstractPort":
                    return obj.Kind == "InPort" || obj.Kind == "OutPort";
                case "AbstractFrame":
                    return obj.Kind == "Frame" || obj.Kind == "SubFrame";
                default:
                    return obj.Kind == entity;
            }
        }
    }

    internal sealed class DataAccessor<T> : IDataAccessor<T>
    {
        private readonly string name;

        public DataAccessor(string name)
        {
            this.name = name;
        }

        public T GetValue(IObjectBase obj)
        {
            var modelObject = (ModelObject)obj;
            switch (name)
            {
                case "Id":
                    return (T)(object)modelObject.Id;
                case "EntityTypeName":
                    return (T)(object)modelObject.Kind;
            }
            return modelObject.Values.TryGetValue(name, out var value) && value != null ? (T)value : default(T);
        }
    }

    internal sealed class RelationAccessor : IRelationAccessor
    {
        private readonly string name;

        public RelationAccessor(string name)
        {
            this.name = name;
        }

        public IEnumerable<IObjectBase> Children(IObjectBase obj)
        {
            var modelObject = (ModelObject)obj;
            if (name.StartsWith("IsParentOf"))
            {
                return modelObject.Children.Where(child => DataModel.Handles(EntityOf("IsParentOf"), child)).ToList();
            }
            if (name.StartsWith("IsChildOf"))
            {
                return modelObject.Parents.Where(parent => DataModel.Handles(EntityOf("IsChildOf"), parent)).ToList();
            }
            return modelObject.References.TryGetValue(name, out var targets) ? targets.ToList() : new List<ModelObject>();
        }

        // "IsChildOfKMatrixChannel" names the entity "Channel".
        private string EntityOf(string prefix)
        {
            string entity = name.Substring(prefix.Length);
            return entity.StartsWith("BusCfg") ? entity.Substring("BusCfg".Length) : entity.Substring("KMatrix".Length);
        }
    }

    /// <summary>Answers every model, entity, data and relation interface of one model.</summary>
    internal class ModelProxy : DispatchProxy
    {
        private DataModel model;
        private string entity;

        internal static object Create(Type interfaceType, DataModel model, string entity)
        {
            var proxy = (ModelProxy)DispatchProxy.Create(interfaceType, typeof(ModelProxy));
            proxy.model = model;
            proxy.entity = entity;
            return proxy;
        }

        protected override object Invoke(MethodInfo targetMethod, object[] args)
        {
            switch (targetMethod.Name)
            {
                case "get_TopNodes":
                    return model.Objects.Where(obj => DataModel.Handles(entity, obj)).ToList<IObjectBase>();
                case "CanHandleEntity":
                    return args[0] is ModelObject candidate && candidate.Model == model && DataModel.Handles(entity, candidate);
                case "ContainsEntity":
                    return Find((string)args[0]) != null;
                case "GetEntity":
                    return Find((string)args[0]);
            }

            string property = targetMethod.Name.Substring("get_".Length);
            Type type = targetMethod.ReturnType;
            if (type == typeof(IRelationAccessor))
            {
                return new RelationAccessor(property);
            }
            if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(IDataAccessor<>))
            {
                return Activator.CreateInstance(typeof(DataAccessor<>).MakeGenericType(type.GetGenericArguments()), property);
            }
            // Entities, an entity of Entities, or the Data/Relations of an entity.
            return Create(type, model, property == "Entities" ? null : entity ?? property);
        }

        private ModelObject Find(string id)
        {
            return model.Objects.FirstOrDefault(obj => obj.Id == id && DataModel.Handles(entity, obj));
        }
    }
}

namespace torneTec.FlexRayMM.FlexRayDataModel.Interfaces
{
    public enum EFrameContentType { APPLICATION, BAP, DIAGREQUEST, DIAGRESPONSE, DIAGSTATE, NM, OTHER, SERVICE, TPL, XCP_PRE_CONFIGURED, XCP_RUNTIME_CONFIGURED }

    public enum ESubPDUType { STATIC, DYNAMIC }

    public enum EDataTypes { None, UINT8, INT8, UINT16, INT16, UINT32, INT32, UINT64, INT64, FLOAT32, FLOAT64, ASCIISTRING, UNICODE2STRING, BYTEFIELD, BITFIELD, OTHER }

    public enum ECodedToPhysConversionType { IDENTICAL, LINEAR, SCALELINEAR, TEXTTABLE, BITFIELDTEXTTABLE, TABNOINTP, FORMULA, SCALE_LINEAR_TAB, SCALE_LINEAR_TAB_S }

    public enum EIntervalType { OPEN, CLOSED, INFINITE }

    public enum EPhysicalDataTypeConversionLayer { COM, MODEL }

    public enum EBoardType { ProcessorBoard }

    public enum EIOBoardType { FlexRayInterface }

    public enum ECCType { ERay }

    public enum EFlexRayChannelName { A, B }
}

namespace torneTec.Bus.Common.BusDataAccessSupporterBase.Interfaces.Common
{
    public interface IAbstractBusEntity
    {
        IEnumerable<IObjectBase> TopNodes { get; }

        bool CanHandleEntity(IObjectBase obj);

        bool ContainsEntity(string id);

        IObjectBase GetEntity(string id);
    }
}

namespace torneTec.Bus.Common.BusDataAccessSupporterBase.Interfaces.Exceptions
{
    public class IncorrectEntityTypeException : Exception
    {
        public IncorrectEntityTypeException(string id, string entityTypeName)
            : base("Entity " + id + " of type " + entityTypeName + " is not handled here.")
        {
        }
    }
}

namespace torneTec.Bus.Common.BusDataAccessSupporter.Interfaces.FlexRayDataModel
{
    // Bus configuration.
    public interface IBusCfgData { IBusCfgEntities Entities { get; } }

    public interface IBusCfgEntities
    {
        IBusCfgElement Element { get; }
        IBusCfgAbstractPort AbstractPort { get; }
        IBusCfgInPort InPort { get; }
        IBusCfgOutPort OutPort { get; }
        IBusCfgSignal Signal { get; }
        IBusCfgSignalInstance SignalInstance { get; }
        IBusCfgFrame Frame { get; }
        IBusCfgCCBuffer CCBuffer { get; }
        IBusCfgECU ECU { get; }
        IBusCfgChannel Channel { get; }
        IBusCfgCommunicationController CommunicationController { get; }
        IBusCfgRoot Root { get; }
        IBusCfgProjectSettings ProjectSettings { get; }
    }

    public interface IBusCfgElement : IAbstractBusEntity { IBusCfgElementData Data { get; } }
    public interface IBusCfgElementData
    {
        IDataAccessor<string> Id { get; }
        IDataAccessor<string> ShortName { get; }
        IDataAccessor<string> EntityTypeName { get; }
    }

    public interface IBusCfgAbstractPort : IAbstractBusEntity { IBusCfgAbstractPortRelations Relations { get; } }
    public interface IBusCfgAbstractPortRelations
    {
        IRelationAccessor IsChildOfBusCfgCommunicationTask { get; }
        IRelationAccessor IsParentOfBusCfgSignalInstance { get; }
        IRelationAccessor IsChildOfBusCfgChannel { get; }
    }

    public interface IBusCfgInPort : IAbstractBusEntity { IBusCfgInPortData Data { get; } }
    public interface IBusCfgInPortData
    {
        IDataAccessor<bool?> GenerateTRCPDUCRCVariables { get; }
        IDataAccessor<bool?> GenerateTRCPDURawDataVariables { get; }
        IDataAccessor<bool?> GenerateTRCPDUReceiveStatusVariables { get; }
        IDataAccessor<bool?> GenerateTRCPDUUpdateBitVariables { get; }
        IDataAccessor<bool?> GenerateTRCSignalStatusVariables { get; }
        IDataAccessor<bool?> GenerateTRCSignalValueVariables { get; }
        IDataAccessor<bool?> SLBlockGeneration { get; }
    }

    public interface IBusCfgOutPort : IAbstractBusEntity { IBusCfgOutPortData Data { get; } }
    public interface IBusCfgOutPortData
    {
        IDataAccessor<bool?> GenerateTRCPDUCRCVariables { get; }
        IDataAccessor<bool?> GenerateTRCPDURawDataVariables { get; }
        IDataAccessor<bool?> GenerateTRCPDUTXControlVariables { get; }
        IDataAccessor<bool?> GenerateTRCPDUUpdateBitVariables { get; }
        IDataAccessor<bool?> GenerateTRCSignalAliveCounterVariables { get; }
        IDataAccessor<bool?> GenerateTRCSignalValidityVariables { get; }
        IDataAccessor<bool?> GenerateTRCSignalValueVariables { get; }
        IDataAccessor<bool?> SLBlockGeneration { get; }
    }

    public interface IBusCfgSignal : IAbstractBusEntity
    {
        IBusCfgSignalData Data { get; }
        IBusCfgSignalRelations Relations { get; }
    }
    public interface IBusCfgSignalData
    {
        IDataAccessor<string> FibexId { get; }
        IDataAccessor<object> CodedDefaultValue { get; }
        IDataAccessor<object> PhysicalDefaultValue { get; }
        IDataAccessor<object> CodedInitialValue { get; }
        IDataAccessor<object> PhysicalInitialValue { get; }
    }
    public interface IBusCfgSignalRelations
    {
        IRelationAccessor IsParentOfBusCfgSignalInstance { get; }
        IRelationAccessor ECUSignalRef { get; }
    }

    public interface IBusCfgSignalInstance : IAbstractBusEntity { IBusCfgSignalInstanceRelations Relations { get; } }
    public interface IBusCfgSignalInstanceRelations
    {
        IRelationAccessor IsChildOfBusCfgAbstractPort { get; }
        IRelationAccessor ECUSignalInstanceRef { get; }
    }

    public interface IBusCfgFrame : IAbstractBusEntity
    {
        IBusCfgFrameData Data { get; }
        IBusCfgFrameRelations Relations { get; }
    }
    public interface IBusCfgFrameData
    {
        IDataAccessor<string> Id { get; }
        IDataAccessor<string> EntityTypeName { get; }
    }
    public interface IBusCfgFrameRelations
    {
        IRelationAccessor ECUFrameRef { get; }
        IRelationAccessor IsChildOfBusCfgAbstractPort { get; }
    }

    public interface IBusCfgCCBuffer : IAbstractBusEntity { }

    public interface IBusCfgECU : IAbstractBusEntity
    {
        IBusCfgECUData Data { get; }
        IBusCfgECURelations Relations { get; }
    }
    public interface IBusCfgECUData
    {
        IDataAccessor<EBoardType?> BoardType { get; }
        IDataAccessor<EIOBoardType?> IOBoardType { get; }
    }
    public interface IBusCfgECURelations { IRelationAccessor IsParentOfBusCfgCommunicationController { get; } }

    public interface IBusCfgChannel : IAbstractBusEntity { IBusCfgChannelData Data { get; } }
    public interface IBusCfgChannelData
    {
        IDataAccessor<string> ShortName { get; }
        IDataAccessor<EFlexRayChannelName?> FlexRayChannelName { get; }
    }

    public interface IBusCfgCommunicationController : IAbstractBusEntity
    {
        IBusCfgCommunicationControllerData Data { get; }
        IBusCfgCommunicationControllerRelations Relations { get; }
    }
    public interface IBusCfgCommunicationControllerData
    {
        IDataAccessor<string> ShortName { get; }
        IDataAccessor<ECCType?> CCType { get; }
        IDataAccessor<bool?> PKeySlotUsedForStartup { get; }
        IDataAccessor<bool?> PKeySlotUsedForSync { get; }
    }
    public interface IBusCfgCommunicationControllerRelations { IRelationAccessor IsChildOfBusCfgChannel { get; } }

    // ConfigId is read by the host framework's CommonDMChecker.
    public interface IBusCfgRoot : IAbstractBusEntity { IBusCfgRootData Data { get; } }
    public interface IBusCfgRootData { IDataAccessor<string> ConfigId { get; } }

    public interface IBusCfgProjectSettings : IAbstractBusEntity { IBusCfgProjectSettingsData Data { get; } }
    public interface IBusCfgProjectSettingsData
    {
        IDataAccessor<string> PhysicalBusAccessAlias { get; }
        IDataAccessor<EPhysicalDataTypeConversionLayer?> PhysicalDataTypeConversionLayer { get; }
    }

    // Communication matrix.
    public interface IKMatrixData { IKMatrixEntities Entities { get; } }

    public interface IKMatrixEntities
    {
        IKMatrixElement Element { get; }
        IKMatrixAbstractPort AbstractPort { get; }
        IKMatrixECU ECU { get; }
        IKMatrixFrame Frame { get; }
        IKMatrixSubFrame SubFrame { get; }
        IKMatrixFrameMultiplexer FrameMultiplexer { get; }
        IKMatrixSignalInstance SignalInstance { get; }
        IKMatrixOutPort OutPort { get; }
        IKMatrixCommunicationController CommunicationController { get; }
        IKMatrixChannel Channel { get; }
        IKMatrixSignal Signal { get; }
        IKMatrixCoding Coding { get; }
        IKMatrixAbstractFrame AbstractFrame { get; }
        IKMatrixRoot Root { get; }
    }

    public interface IKMatrixElement : IAbstractBusEntity { IKMatrixElementData Data { get; } }
    public interface IKMatrixElementData
    {
        IDataAccessor<string> Id { get; }
        IDataAccessor<string> ShortName { get; }
        IDataAccessor<string> FibexId { get; }
    }

    public interface IKMatrixAbstractPort : IAbstractBusEntity { IKMatrixAbstractPortRelations Relations { get; } }
    public interface IKMatrixAbstractPortRelations
    {
        IRelationAccessor IsChildOfKMatrixChannel { get; }
        IRelationAccessor IsChildOfKMatrixECU { get; }
    }

    public interface IKMatrixECU : IAbstractBusEntity { }
    public interface IKMatrixOutPort : IAbstractBusEntity { }
    public interface IKMatrixCommunicationController : IAbstractBusEntity { }
    public interface IKMatrixChannel : IAbstractBusEntity { }

    public interface IKMatrixFrame : IAbstractBusEntity
    {
        IKMatrixFrameData Data { get; }
        IKMatrixFrameRelations Relations { get; }
    }
    public interface IKMatrixFrameData
    {
        IDataAccessor<string> FibexId { get; }
        IDataAccessor<string> ShortName { get; }
        IDataAccessor<uint?> PayloadLength { get; }
        IDataAccessor<EFrameContentType?> FrameContentType { get; }
        IDataAccessor<string> DescriptionDe { get; }
        IDataAccessor<string> DescriptionEn { get; }
        IDataAccessor<string> LongNameDe { get; }
        IDataAccessor<string> LongNameEn { get; }
    }
    public interface IKMatrixFrameRelations { IRelationAccessor IsParentOfKMatrixFrameMultiplexer { get; } }

    public interface IKMatrixSubFrame : IAbstractBusEntity
    {
        IKMatrixSubFrameData Data { get; }
        IKMatrixSubFrameRelations Relations { get; }
    }
    public interface IKMatrixSubFrameData
    {
        IDataAccessor<string> Id { get; }
        IDataAccessor<string> EntityTypeName { get; }
        IDataAccessor<uint?> Length { get; }
        IDataAccessor<object> SwitchCode { get; }
        IDataAccessor<ESubPDUType?> SubPDUType { get; }
    }
    public interface IKMatrixSubFrameRelations { IRelationAccessor IsParentOfKMatrixSignalInstance { get; } }

    public interface IKMatrixFrameMultiplexer : IAbstractBusEntity { IKMatrixFrameMultiplexerRelations Relations { get; } }
    public interface IKMatrixFrameMultiplexerRelations { IRelationAccessor IsParentOfKMatrixSubFrame { get; } }

    public interface IKMatrixSignalInstance : IAbstractBusEntity { IKMatrixSignalInstanceRelations Relations { get; } }
    public interface IKMatrixSignalInstanceRelations
    {
        IRelationAccessor IsChildOfKMatrixSignal { get; }
        IRelationAccessor IsChildOfKMatrixSubFrame { get; }
        IRelationAccessor IsChildOfKMatrixAbstractFrame { get; }
        IRelationAccessor IsChildOfKMatrixAbstractPort { get; }
        IRelationAccessor IsChildOfKMatrixInPort { get; }
        IRelationAccessor IsChildOfKMatrixOutPort { get; }
    }

    public interface IKMatrixSignal : IAbstractBusEntity
    {
        IKMatrixSignalData Data { get; }
        IKMatrixSignalRelations Relations { get; }
    }
    public interface IKMatrixSignalData
    {
        IDataAccessor<string> ShortName { get; }
        IDataAccessor<string> DescriptionDe { get; }
        IDataAccessor<string> DescriptionEn { get; }
        IDataAccessor<string> LongNameDe { get; }
        IDataAccessor<string> LongNameEn { get; }
    }
    public interface IKMatrixSignalRelations
    {
        IRelationAccessor IsParentOfKMatrixCoding { get; }
        IRelationAccessor IsParentOfKMatrixSignalInstance { get; }
    }

    public interface IKMatrixCoding : IAbstractBusEntity { IKMatrixCodingData Data { get; } }
    public interface IKMatrixCodingData
    {
        IDataAccessor<string> FibexId { get; }
        IDataAccessor<string> ShortName { get; }
        IDataAccessor<EDataTypes?> CodedDataType { get; }
        IDataAccessor<uint?> CodedBitLength { get; }
        IDataAccessor<EDataTypes?> PhysicalDataType { get; }
        IDataAccessor<bool?> IsPhysicalDataTypeUsable { get; }
        IDataAccessor<ECodedToPhysConversionType?> CodedToPhysConversionType { get; }
        IDataAccessor<object> CodedMaxValue { get; }
        IDataAccessor<EIntervalType?> CodedMaxValueIntervalType { get; }
        IDataAccessor<object> CodedMinValue { get; }
        IDataAccessor<EIntervalType?> CodedMinValueIntervalType { get; }
        IDataAccessor<object> CalculatedCodedInvalidValue { get; }
        IDataAccessor<bool?> InvalidValueCorrectness { get; }
        IDataAccessor<object> PhysicalMaxValue { get; }
        IDataAccessor<EIntervalType?> PhysicalMaxValueIntervalType { get; }
        IDataAccessor<object> PhysicalMinValue { get; }
        IDataAccessor<EIntervalType?> PhysicalMinValueIntervalType { get; }
        IDataAccessor<object> PhysInvalidValue { get; }
        IDataAccessor<string> UnitDisplayName { get; }
        IDataAccessor<string> N0 { get; }
        IDataAccessor<string> N1 { get; }
    }

    public interface IKMatrixAbstractFrame : IAbstractBusEntity
    {
        IKMatrixAbstractFrameData Data { get; }
        IKMatrixAbstractFrameRelations Relations { get; }
    }
    public interface IKMatrixAbstractFrameData { IDataAccessor<string> FibexId { get; } }
    public interface IKMatrixAbstractFrameRelations { IRelationAccessor IsParentOfKMatrixSignalInstance { get; } }

    public interface IKMatrixRoot : IAbstractBusEntity { IKMatrixRootData Data { get; } }
    public interface IKMatrixRootData { IDataAccessor<string> ECUNetworkFileName { get; } }
}
