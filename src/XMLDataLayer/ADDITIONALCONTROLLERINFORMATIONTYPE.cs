using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Collections.Generic;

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
    [XmlRootAttribute("ADDITIONAL-CONTROLLER-INFORMATION-TYPE", Namespace = "http://www.tornetec.de/ExpSWCfgFile/FlexRay", IsNullable = true)]
    [XmlTypeAttribute(TypeName = "ADDITIONAL-CONTROLLER-INFORMATION-TYPE", Namespace = "http://www.tornetec.de/ExpSWCfgFile/FlexRay")]
    [TypeConverterAttribute(typeof(ExpandableObjectConverter))]
    public class ADDITIONALCONTROLLERINFORMATIONTYPE : ABSTRACTADDITIONALINFORMATIONTYPE
    {
        List<string> mEMBERSHIPSField;

        bool hASSYNCPDUField;

        bool hASSTARTUPSYNCPDUField;

        ADDITIONALCONTROLLERINFORMATIONTYPECONTROLLERREF cONTROLLERREFField;

        public ADDITIONALCONTROLLERINFORMATIONTYPE()
        {
        }

        public ADDITIONALCONTROLLERINFORMATIONTYPE(List<string> mEMBERSHIPS, bool hASSYNCPDU, bool hASSTARTUPSYNCPDU, ADDITIONALCONTROLLERINFORMATIONTYPECONTROLLERREF cONTROLLERREF)
        {
            this.mEMBERSHIPSField = mEMBERSHIPS;
            this.hASSYNCPDUField = hASSYNCPDU;
            this.hASSTARTUPSYNCPDUField = hASSTARTUPSYNCPDU;
            this.cONTROLLERREFField = cONTROLLERREF;
        }

        [XmlArrayItemAttribute("MEMBERSHIP", DataType = "integer", IsNullable = false)]
        [XmlArray(Order = 0, ElementName = "MEMBERSHIPS")]
        public List<string> MEMBERSHIPS
        {
            get
            {
                return this.mEMBERSHIPSField;
            }
            set
            {
                if ((this.mEMBERSHIPSField != value))
                {
                    this.mEMBERSHIPSField = value;
                }
            }
        }

        [XmlElement("HAS-SYNC-PDU", Order = 1)]
        public bool HASSYNCPDU
        {
            get
            {
                return this.hASSYNCPDUField;
            }
            set
            {
                if ((this.hASSYNCPDUField != value))
                {
                    this.hASSYNCPDUField = value;
                }
            }
        }

        [XmlElement("HAS-STARTUP-SYNC-PDU", Order = 2)]
        public bool HASSTARTUPSYNCPDU
        {
            get
            {
                return this.hASSTARTUPSYNCPDUField;
            }
            set
            {
                if ((this.hASSTARTUPSYNCPDUField != value))
                {
                    this.hASSTARTUPSYNCPDUField = value;
                }
            }
        }

        [XmlElement("CONTROLLER-REF", Order = 3)]
        public ADDITIONALCONTROLLERINFORMATIONTYPECONTROLLERREF CONTROLLERREF
        {
            get
            {
                return this.cONTROLLERREFField;
            }
            set
            {
                if ((value == null))
                {
                    throw new System.ArgumentNullException("CONTROLLERREF");
                }
                if ((this.cONTROLLERREFField != value))
                {
                    this.cONTROLLERREFField = value;
                }
            }
        }
    }
}
