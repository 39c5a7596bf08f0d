using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System;
using System.Xml;
using System.Xml.Serialization;

namespace torneTec.FlexRayMM.ExpSwCfgFileGenerator.XMLDataLayer
{
    using XmlSerializer = System.Xml.Serialization.XmlSerializer;
}

namespace torneTec.FlexRayMM.ExpSwCfgFileGenerator.XMLDataLayer
{
    [Serializable]
    [GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.tornetec.de/commonDataTypeObjects", TypeName = "SCALECONSTRTYPESCALECONSTR")]
    [TypeConverterAttribute(typeof(ExpandableObjectConverter))]
    public class SCALECONSTRTYPESCALECONSTR
    {
        EINTERVALTYPE lOWERLIMITField;

        EINTERVALTYPE uPPERLIMITField;

        SCALECONSTRTYPESCALECONSTRVALIDITY vALIDITYField;

        public SCALECONSTRTYPESCALECONSTR()
        {
            this.VALIDITY = SCALECONSTRTYPESCALECONSTRVALIDITY.VALID;
        }

        [XmlElement("LOWER-LIMIT", Order = 0)]
        public EINTERVALTYPE LOWERLIMIT
        {
            get
            {
                return this.lOWERLIMITField;
            }
            set
            {
                if ((value == null))
                {
                    throw new System.ArgumentNullException("LOWERLIMIT");
                }
                if ((this.lOWERLIMITField != value))
                {
                    this.lOWERLIMITField = value;
                }
            }
        }

        [XmlElement("UPPER-LIMIT", Order = 1)]
        public EINTERVALTYPE UPPERLIMIT
        {
            get
            {
                return this.uPPERLIMITField;
            }
            set
            {
                if ((value == null))
                {
                    throw new System.ArgumentNullException("UPPERLIMIT");
                }
                if ((this.uPPERLIMITField != value))
                {
                    this.uPPERLIMITField = value;
                }
            }
        }

        [XmlAttribute()]
        [DefaultValueAttribute(SCALECONSTRTYPESCALECONSTRVALIDITY.VALID)]
        public SCALECONSTRTYPESCALECONSTRVALIDITY VALIDITY
        {
            get
            {
                return this.vALIDITYField;
            }
            set
            {
                if ((this.vALIDITYField != value))
                {
                    this.vALIDITYField = value;
                }
            }
        }
    }
}
