namespace torneTec.FlexRayMM.ExpSwCfgFileGenerator.XMLDataLayer
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("PDU-TRC-STATUS-GROUP-RX", Namespace="http://www.tornetec.de/ExpSWCfgFile/FlexRay", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PDU-TRC-STATUS-GROUP-RX", Namespace="http://www.tornetec.de/ExpSWCfgFile/FlexRay")]
    public class PDUTRCSTATUSGROUPRX : ABSTRACTTRCENTRYGROUPTYPE
    {
        private TRCENTRYTYPE eRRORField;
        private TRCENTRYTYPE dATARECEIVECOUNTERField;
        private TRCENTRYTYPE nULLFRAMEField;
        private TRCENTRYTYPE mULTIPLEXERSWITCHCODEField;

        public PDUTRCSTATUSGROUPRX()
        {
        }

        public PDUTRCSTATUSGROUPRX(TRCENTRYTYPE eRROR, TRCENTRYTYPE dATARECEIVECOUNTER, TRCENTRYTYPE nULLFRAME, TRCENTRYTYPE mULTIPLEXERSWITCHCODE)
        {
            this.eRRORField = eRROR;
            this.dATARECEIVECOUNTERField = dATARECEIVECOUNTER;
            this.nULLFRAMEField = nULLFRAME;
            this.mULTIPLEXERSWITCHCODEField = mULTIPLEXERSWITCHCODE;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0, ElementName = "ERROR")]
        public TRCENTRYTYPE ERROR
        {
            get
            {
                return this.eRRORField;
            }
            set
            {
                if ((this.eRRORField != null))
                {
                    if ((value == null))
                    {
                        throw new System.ArgumentNullException("ERROR");
                    }
                    if ((object.ReferenceEquals(this.eRRORField, value) != true))
                    {
                        this.eRRORField = value;
                    }
                }
                else
                {
                    if ((value == null))
                    {
                        throw new System.ArgumentNullException("ERROR");
                    }
                    this.eRRORField = value;
                }
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DATA-RECEIVE-COUNTER", Order = 1)]
        public TRCENTRYTYPE DATARECEIVECOUNTER
        {
            get
            {
                return this.dATARECEIVECOUNTERField;
            }
            set
            {
                if ((this.dATARECEIVECOUNTERField != null))
                {
                    if ((value == null))
                    {
                        throw new System.ArgumentNullException("DATARECEIVECOUNTER");
                    }
                    if ((object.ReferenceEquals(this.dATARECEIVECOUNTERField, value) != true))
                    {
                        this.dATARECEIVECOUNTERField = value;
                    }
                }
                else
                {
                    if ((value == null))
                    {
                        throw new System.ArgumentNullException("DATARECEIVECOUNTER");
                    }
                    this.dATARECEIVECOUNTERField = value;
                }
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 2, ElementName = "NULLFRAME")]
        public TRCENTRYTYPE NULLFRAME
        {
            get
            {
                return this.nULLFRAMEField;
            }
            set
            {
                if ((this.nULLFRAMEField != null))
                {
                    if ((value == null))
                    {
                        throw new System.ArgumentNullException("NULLFRAME");
                    }
                    if ((object.ReferenceEquals(this.nULLFRAMEField, value) != true))
                    {
                        this.nULLFRAMEField = value;
                    }
                }
                else
                {
                    if ((value == null))
                    {
                        throw new System.ArgumentNullException("NULLFRAME");
                    }
                    this.nULLFRAMEField = value;
                }
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("MULTIPLEXER-SWITCH-CODE", Order = 3)]
        public TRCENTRYTYPE MULTIPLEXERSWITCHCODE
        {
            get
            {
                return this.mULTIPLEXERSWITCHCODEField;
            }
            set
            {
                if ((this.mULTIPLEXERSWITCHCODEField != null))
                {
                    if ((value == null))
                    {
                        throw new System.ArgumentNullException("MULTIPLEXERSWITCHCODE");
                    }
                    if ((object.ReferenceEquals(this.mULTIPLEXERSWITCHCODEField, value) != true))
                    {
                        this.mULTIPLEXERSWITCHCODEField = value;
                    }
                }
                else
                {
                    if ((value == null))
                    {
                        throw new System.ArgumentNullException("MULTIPLEXERSWITCHCODE");
                    }
                    this.mULTIPLEXERSWITCHCODEField = value;
                }
            }
        }
    }
    /// <summary>
    /// PDU-INSTANCE-TYPE
    /// </summary>
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PDU-INSTANCE-TYPE", Namespace="http://www.tornetec.de/ExpSWCfgFile")]
    public class PDUINSTANCETYPE
    {
      
        private PDUREF pDUREFField;
        private string iDField;

        public PDUINSTANCETYPE()
        {
        }

        public PDUINSTANCETYPE(PDUREF pDUREF, string iD)
        {
            this.pDUREFField = pDUREF;
            this.iDField = iD;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PDU-REF", Order=0)]
        public PDUREF PDUREF
        {
            get
            {
                return this.pDUREFField;
            }
            set
            {
                if ((this.pDUREFField != null))
                {
                    if ((value == null))
                    {
                        throw new System.ArgumentNullException("PDUREF");
                    }
                    if ((object.ReferenceEquals(this.pDUREFField, value) != true))
                    {
                        this.pDUREFField = value;
                    }
                }
                else
                {
                    if ((value == null))
                    {
                        throw new System.ArgumentNullException("PDUREF");
                    }
                    this.pDUREFField = value;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID", AttributeName="ID")]
        public string ID {
            get {
                return this.iDField;
            }
            set {
                if ((this.iDField == value)) {
                    return;
                }
                this.iDField = value;
            }
        }
    }
}
