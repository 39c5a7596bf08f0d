using System.CodeDom.Compiler;
using System.Xml.Schema;
using System.Xml.Serialization;
using System;
using System.Diagnostics.CodeAnalysis;

namespace torneTec.FlexRayMM.ExpSwCfgFileGenerator.XMLDataLayer
{
    [GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://www.tornetec.de/commonDataTypeObjects", TypeName="SCALECONSTRTYPESCALECONSTRVALIDITY")]
    public enum SCALECONSTRTYPESCALECONSTRVALIDITY {
        
        [XmlEnumAttribute("VALID")]
        VALID,
        
        [XmlEnumAttribute("NOT-VALID")]
        NOTVALID,
        
        [XmlEnumAttribute("NOT-AVAILABLE")]
        NOTAVAILABLE,
        
        [XmlEnumAttribute("NOT-DEFINED")]
        NOTDEFINED,
        
        [XmlEnumAttribute("ERROR")]
        ERROR,
        
        [XmlEnumAttribute("OTHER")]
        OTHER,
    }

    [GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [SerializableAttribute()]
    [XmlTypeAttribute(TypeName="PROTOCOL-TYPE", Namespace="http://www.tornetec.de/ExpSWCfgFile/FlexRay")]
    [XmlRootAttribute("PROTOCOL-TYPE", Namespace="http://www.tornetec.de/ExpSWCfgFile/FlexRay", IsNullable=false)]
    public enum PROTOCOLTYPE {

        [XmlEnumAttribute("FlexRay")]
        FlexRay,
    }

    [GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [SerializableAttribute()]
    [XmlTypeAttribute(TypeName="TRC-DATA-TYPE-TYPE", Namespace="http://www.tornetec.de/commonDataTypeObjects")]
    public enum TRCDATATYPETYPE {
        
        [XmlEnumAttribute("A_UINT8")]
        A_UINT8,
        
        [XmlEnumAttribute("A_INT8")]
        A_INT8,
        
        [XmlEnumAttribute("A_UINT16")]
        A_UINT16,
        
        [XmlEnumAttribute("A_INT16")]
        A_INT16,
        
        [XmlEnumAttribute("A_UINT32")]
        A_UINT32,
        
        [XmlEnumAttribute("A_INT32")]
        A_INT32,
        
        [XmlEnumAttribute("A_UINT64")]
        A_UINT64,
        
        [XmlEnumAttribute("A_INT64")]
        A_INT64,
        
        [XmlEnumAttribute("A_FLOAT32")]
        A_FLOAT32,
        
        [XmlEnumAttribute("A_FLOAT64")]
        A_FLOAT64,
    }

    [GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://www.tornetec.de/commonDataTypeObjects", TypeName="PHYSICALTYPEBASEDATATYPE")]
    public enum PHYSICALTYPEBASEDATATYPE {

        [XmlEnumAttribute("A_UINT8")]
        A_UINT8,
        
        [XmlEnumAttribute("A_INT8")]
        A_INT8,
        
        [XmlEnumAttribute("A_UINT16")]
        A_UINT16,
        
        [XmlEnumAttribute("A_INT16")]
        A_INT16,
        
        [XmlEnumAttribute("A_UINT32")]
        A_UINT32,
        
        [XmlEnumAttribute("A_INT32")]
        A_INT32,
        
        [XmlEnumAttribute("A_UINT64")]
        A_UINT64,
        
        [XmlEnumAttribute("A_INT64")]
        A_INT64,
        
        [XmlEnumAttribute("A_FLOAT32")]
        A_FLOAT32,
        
        [XmlEnumAttribute("A_FLOAT64")]
        A_FLOAT64,
        
        [XmlEnumAttribute("A_ASCIISTRING")]
        A_ASCIISTRING,
        
        [XmlEnumAttribute("A_UNICODE2STRING")]
        A_UNICODE2STRING,
        
        [XmlEnumAttribute("A_BYTEFIELD")]
        A_BYTEFIELD,
        
        [XmlEnumAttribute("A_BITFIELD")]
        A_BITFIELD,
        
        [XmlEnumAttribute("OTHER")]
        OTHER,
    }
}
