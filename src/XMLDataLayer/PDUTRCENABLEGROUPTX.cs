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
    [XmlRootAttribute("PDU-TRC-ENABLE-GROUP-TX", Namespace = "http://www.tornetec.de/ExpSWCfgFile/FlexRay", IsNullable = true)]
    [XmlTypeAttribute(TypeName = "PDU-TRC-ENABLE-GROUP-TX", Namespace = "http://www.tornetec.de/ExpSWCfgFile/FlexRay")]
    [TypeConverterAttribute(typeof(ExpandableObjectConverter))]
    public class PDUTRCENABLEGROUPTX : ABSTRACTTRCENTRYGROUPTYPE
    {
        TRCENTRYTYPE itemField;

        ItemChoiceType itemElementNameField;

        TRCENTRYTYPE mULTIPLEXERSWITCHCODEField;

        TRCENTRYTYPE sOURCESWITCHField;

        public PDUTRCENABLEGROUPTX()
        {
        }

        public PDUTRCENABLEGROUPTX(TRCENTRYTYPE item, ItemChoiceType itemElementName, TRCENTRYTYPE mULTIPLEXERSWITCHCODE, TRCENTRYTYPE sOURCESWITCH)
        {
            this.itemField = item;
            this.itemElementNameField = itemElementName;
            this.mULTIPLEXERSWITCHCODEField = mULTIPLEXERSWITCHCODE;
            this.sOURCESWITCHField = sOURCESWITCH;
        }

        [XmlElement("TX-ENABLE", typeof(TRCENTRYTYPE), Order = 0)]
        [XmlElement("SW-ENABLE", typeof(TRCENTRYTYPE), Order = 0)]
        [XmlChoiceIdentifier("ItemElementName")]
        public TRCENTRYTYPE Item
        {
            get
            {
                return this.itemField;
            }
            set
            {
                if ((value == null))
                {
                    throw new System.ArgumentNullException("Item");
                }
                if ((this.itemField != value))
                {
                    this.itemField = value;
                }
            }
        }

        [XmlIgnore()]
        [XmlElement(Order = 1)]
        public ItemChoiceType ItemElementName
        {
            get
            {
                return this.itemElementNameField;
            }
            set
            {
                if ((this.itemElementNameField != value))
                {
                    this.itemElementNameField = value;
                }
            }
        }

        [XmlElement("MULTIPLEXER-SWITCH-CODE", Order = 2)]
        public TRCENTRYTYPE MULTIPLEXERSWITCHCODE
        {
            get
            {
                return this.mULTIPLEXERSWITCHCODEField;
            }
            set
            {
                if ((value == null))
                {
                    throw new System.ArgumentNullException("MULTIPLEXERSWITCHCODE");
                }
                if ((this.mULTIPLEXERSWITCHCODEField != value))
                {
                    this.mULTIPLEXERSWITCHCODEField = value;
                }
            }
        }

        [XmlElement("SOURCE-SWITCH", Order = 3)]
        public TRCENTRYTYPE SOURCESWITCH
        {
            get
            {
                return this.sOURCESWITCHField;
            }
            set
            {
                if ((value == null))
                {
                    throw new System.ArgumentNullException("SOURCESWITCH");
                }
                if ((this.sOURCESWITCHField != value))
                {
                    this.sOURCESWITCHField = value;
                }
            }
        }
    }
}
