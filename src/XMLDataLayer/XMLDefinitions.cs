namespace torneTec.FlexRayMM.ExpSwCfgFileGenerator.XMLDataLayer
{
    using System.Xml.Serialization;
    using System.Collections.Generic;

    #region SignalInstanceType


    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SIGNAL-INSTANCE-TYPE", Namespace="http://www.tornetec.de/ExpSWCfgFile")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class SIGNALINSTANCETYPE
    {

        private SIGNALREF sIGNALREFField;

        private string iDField;

        public SIGNALINSTANCETYPE()
        {
        }

        public SIGNALINSTANCETYPE(SIGNALREF sIGNALREF, string iD)
        {
            this.sIGNALREFField = sIGNALREF;
            this.iDField = iD;
        }

        [System.Xml.Serialization.XmlElementAttribute("SIGNAL-REF", Order=0)]
        public SIGNALREF SIGNALREF
        {
            get
            {
                return this.sIGNALREFField;
            }
            set
            {
                if (value == null)
                {
                    throw new System.ArgumentNullException("SIGNALREF");
                }
                if ((object.ReferenceEquals(this.sIGNALREFField, value) != true))
                {
                    this.sIGNALREFField = value;
                }
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID", AttributeName="ID")]
        public string ID
        {
            get
            {
                return this.iDField;
            }
            set
            {
                if ((this.iDField != value))
                {
                    this.iDField = value;
                }
            }
        }
    }
    #endregion
    
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="NAMED-ELEMENT-TYPE", Namespace="http://www.tornetec.de/ExpSWCfgFile")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CHANNELTYPE1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CHANNELTYPE))]
    public abstract class NAMEDELEMENTTYPE
    {
        private string sHORTNAMEField;
        private System.Collections.Generic.List<LONGNAME> lONGNAMEField;
        private System.Collections.Generic.List<DESC> dESCField;
        private string iDField;

        public NAMEDELEMENTTYPE()
        {
        }

        public NAMEDELEMENTTYPE(string sHORTNAME, System.Collections.Generic.List<LONGNAME> lONGNAME, System.Collections.Generic.List<DESC> dESC, string iD)
        {
            this.sHORTNAMEField = sHORTNAME;
            this.lONGNAMEField = lONGNAME;
            this.dESCField = dESC;
            this.iDField = iD;
        }

        [System.Xml.Serialization.XmlElementAttribute("SHORT-NAME", Namespace = "http://www.tornetec.de/commonDataTypeObjects", Order = 0)]
        public string SHORTNAME
        {
            get
            {
                return this.sHORTNAMEField;
            }
            set
            {
                if ((this.sHORTNAMEField != value))
                {
                    this.sHORTNAMEField = value;
                }
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("LONG-NAME", Namespace = "http://www.tornetec.de/commonDataTypeObjects", Order = 1)]
        public System.Collections.Generic.List<LONGNAME> LONGNAME
        {
            get
            {
                return this.lONGNAMEField;
            }
            set
            {
                if ((object.ReferenceEquals(this.lONGNAMEField, value) != true))
                {
                    this.lONGNAMEField = value;
                }
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("DESC", Namespace = "http://www.tornetec.de/commonDataTypeObjects", Order = 2)]
        public System.Collections.Generic.List<DESC> DESC
        {
            get
            {
                return this.dESCField;
            }
            set
            {
                if ((object.ReferenceEquals(this.dESCField, value) != true))
                {
                    this.dESCField = value;
                }
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "ID", AttributeName = "ID")]
        public string ID
        {
            get
            {
                return this.iDField;
            }
            set
            {
                if ((this.iDField != value))
                {
                    this.iDField = value;
                }
            }
        }
    }

    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="FRAME-TYPE", Namespace="http://www.tornetec.de/ExpSWCfgFile")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class FRAMETYPE : NAMEDELEMENTTYPE {

        private uint bYTELENGTHField;

        private FRAMETYPEEFRAMETYPE eFRAMETYPEField;

        private bool eFRAMETYPESpecified;

        private System.Collections.Generic.List<PDUINSTANCETYPE> pDUINSTANCESField;

        public FRAMETYPE()
        {
        }

        public FRAMETYPE(uint bYTELENGTH, FRAMETYPEEFRAMETYPE eFRAMETYPE, bool eFRAMETYPESpecified, System.Collections.Generic.List<PDUINSTANCETYPE> pDUINSTANCES)
        {
            this.bYTELENGTHField = bYTELENGTH;
            this.eFRAMETYPEField = eFRAMETYPE;
            this.eFRAMETYPESpecified = eFRAMETYPESpecified;
            this.pDUINSTANCESField = pDUINSTANCES;
        }

        [System.Xml.Serialization.XmlElementAttribute("BYTE-LENGTH", Order=0)]
        public uint BYTELENGTH {
            get {
                return this.bYTELENGTHField;
            }
            set {
                if ((this.bYTELENGTHField != value)) {
                    this.bYTELENGTHField = value;
                }
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("E-FRAME-TYPE", Order=1)]
        public FRAMETYPEEFRAMETYPE EFRAMETYPE {
            get {
                return this.eFRAMETYPEField;
            }
            set {
                if ((this.eFRAMETYPEField != value)) {
                    this.eFRAMETYPEField = value;
                    this.EFRAMETYPESpecified = true;
                }
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EFRAMETYPESpecified {
            get {
                return this.eFRAMETYPESpecified;
            }
            set {
                if ((this.eFRAMETYPESpecified != value)) {
                    this.eFRAMETYPESpecified = value;
                }
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("PDU-INSTANCE", IsNullable=false)]
        [System.Xml.Serialization.XmlArrayAttribute("PDU-INSTANCES", Order=2)]
        public System.Collections.Generic.List<PDUINSTANCETYPE> PDUINSTANCES {
            get {
                return this.pDUINSTANCESField;
            }
            set {
                if ((object.ReferenceEquals(this.pDUINSTANCESField, value) != true)) {
                    this.pDUINSTANCESField = value;
                }
            }
        }
    }

    [System.Serializable]
    [System.Xml.Serialization.XmlRootAttribute("EXTENDED-SIGNAL-INFO-TYPE", Namespace="http://www.tornetec.de/ExpSWCfgFile/FlexRay", IsNullable=true)]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="EXTENDED-SIGNAL-INFO-TYPE", Namespace="http://www.tornetec.de/ExpSWCfgFile/FlexRay")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class EXTENDEDSIGNALINFOTYPE
    {

        private System.Collections.Generic.List<EXTENDEDSIGNALINFOTYPECHANNELDEPENDENT> cHANNELDEPENDENTField;

        private CODINGREF cODINGREFField;

        private EXTERNALCODINGREF eXTERNALCODINGREFField;

        public EXTENDEDSIGNALINFOTYPE()
        {
        }

        public EXTENDEDSIGNALINFOTYPE(System.Collections.Generic.List<EXTENDEDSIGNALINFOTYPECHANNELDEPENDENT> cHANNELDEPENDENT, CODINGREF cODINGREF, EXTERNALCODINGREF eXTERNALCODINGREF)
        {
            this.cHANNELDEPENDENTField = cHANNELDEPENDENT;
            this.cODINGREFField = cODINGREF;
            this.eXTERNALCODINGREFField = eXTERNALCODINGREF;
        }

        [System.Xml.Serialization.XmlElementAttribute("CHANNEL-DEPENDENT", Order=0)]
        public System.Collections.Generic.List<EXTENDEDSIGNALINFOTYPECHANNELDEPENDENT> CHANNELDEPENDENT {
            get {
                return this.cHANNELDEPENDENTField;
            }
            set {
                if ((object.ReferenceEquals(this.cHANNELDEPENDENTField, value) != true)) {
                    this.cHANNELDEPENDENTField = value;
                }
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("CODING-REF", Namespace="http://www.tornetec.de/ExpSWCfgFile", Order=1)]
        public CODINGREF CODINGREF {
            get {
                return this.cODINGREFField;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("CODINGREF");
                }
                if ((object.ReferenceEquals(this.cODINGREFField, value) != true)) {
                    this.cODINGREFField = value;
                }
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("EXTERNAL-CODING-REF", Order=2)]
        public EXTERNALCODINGREF EXTERNALCODINGREF {
            get {
                return this.eXTERNALCODINGREFField;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("EXTERNALCODINGREF");
                }
                if ((object.ReferenceEquals(this.eXTERNALCODINGREFField, value) != true)) {
                    this.eXTERNALCODINGREFField = value;
                }
            }
        }
    }
    
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SIMULATION-ELEMENT-TYPE", Namespace="http://www.tornetec.de/ExpSWCfgFile")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(INCLUDEDSIGNALTYPE))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(INCLUDEDSIGNALTYPE1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(INCLUDEDPDUTYPE))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(INCLUDEDPDUTYPE2))]
    public abstract class SIMULATIONELEMENTTYPE {

        public SIMULATIONELEMENTTYPE()
        {
        }
    }
    
    [System.Serializable]
    [System.Xml.Serialization.XmlRootAttribute("CONTROLLER-TYPE", Namespace="http://www.tornetec.de/ExpSWCfgFile", IsNullable=true)]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CONTROLLER-TYPE", Namespace="http://www.tornetec.de/ExpSWCfgFile")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class CONTROLLERTYPE : SIMULATIONELEMENTTYPE
    {

        private string sHORTNAMEField;

        private System.Collections.Generic.List<LONGNAME> lONGNAMEField;

        private System.Collections.Generic.List<DESC> dESCField;
        
        private string cONTROLLERMODELField;
        
        private string iDField;

        public CONTROLLERTYPE()
        {
        }

        public CONTROLLERTYPE(string sHORTNAME, System.Collections.Generic.List<LONGNAME> lONGNAME, System.Collections.Generic.List<DESC> dESC, string cONTROLLERMODEL, string iD)
        {
            this.sHORTNAMEField = sHORTNAME;
            this.lONGNAMEField = lONGNAME;
            this.dESCField = dESC;
            this.cONTROLLERMODELField = cONTROLLERMODEL;
            this.iDField = iD;
        }

        [System.Xml.Serialization.XmlElementAttribute("SHORT-NAME", Namespace = "http://www.tornetec.de/commonDataTypeObjects", Order = 0)]
        public string SHORTNAME
        {
            get
            {
                return this.sHORTNAMEField;
            }
            set
            {
                if ((this.sHORTNAMEField != value))
                {
                    this.sHORTNAMEField = value;
                }
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("LONG-NAME", Namespace = "http://www.tornetec.de/commonDataTypeObjects", Order = 1)]
        public System.Collections.Generic.List<LONGNAME> LONGNAME
        {
            get
            {
                return this.lONGNAMEField;
            }
            set
            {
                if ((object.ReferenceEquals(this.lONGNAMEField, value) != true))
                {
                    this.lONGNAMEField = value;
                }
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("DESC", Namespace = "http://www.tornetec.de/commonDataTypeObjects", Order = 2)]
        public System.Collections.Generic.List<DESC> DESC
        {
            get
            {
                return this.dESCField;
            }
            set
            {
                if ((object.ReferenceEquals(this.dESCField, value) != true))
                {
                    this.dESCField = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("CONTROLLER-MODEL", Order=3)]
        public string CONTROLLERMODEL {
            get {
                return this.cONTROLLERMODELField;
            }
            set {
                if ((this.cONTROLLERMODELField != value)) {
                    this.cONTROLLERMODELField = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "ID", AttributeName = "ID")]
        public string ID
        {
            get
            {
                return this.iDField;
            }
            set
            {
                if ((this.iDField != value))
                {
                    this.iDField = value;
                }
            }
        }
    }

    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.tornetec.de/commonDataTypeObjects", TypeName = "COMPUMETHODCOMPUINTERNALTOPHYSCOMPUSCALECOMPURATIONALCOEFFSCOMPUDENOMINATOR")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class COMPUMETHODCOMPUINTERNALTOPHYSCOMPUSCALECOMPURATIONALCOEFFSCOMPUDENOMINATOR
    {

        private object[] itemsField;

        public COMPUMETHODCOMPUINTERNALTOPHYSCOMPUSCALECOMPURATIONALCOEFFSCOMPUDENOMINATOR()
        {
        }

        public COMPUMETHODCOMPUINTERNALTOPHYSCOMPUSCALECOMPURATIONALCOEFFSCOMPUDENOMINATOR(object[] items)
        {
            this.itemsField = items;
        }

        [System.Xml.Serialization.XmlElementAttribute("VT", typeof(string), Order = 0)]
        [System.Xml.Serialization.XmlElementAttribute("V", typeof(double), Order = 0)]
        public object[] Items
        {
            get
            {
                return this.itemsField;
            }
            set
            {
                if ((this.itemsField != value))
                {
                    this.itemsField = value;
                }
            }
        }
    }

    [System.Serializable]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ADDITIONALECUINFORMATIONTYPE))]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ABSTRACT-ADDITIONAL-INFORMATION-TYPE", Namespace="http://www.tornetec.de/ExpSWCfgFile")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ADDITIONALCONTROLLERINFORMATIONTYPE))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ADDITIONALSIGNALINFORMATIONTYPE))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ADDITIONALPDUINFORMATIONTYPE))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public abstract class ABSTRACTADDITIONALINFORMATIONTYPE {

        public ABSTRACTADDITIONALINFORMATIONTYPE()
        {
        }
    }
    
    [System.Serializable]
    [System.Xml.Serialization.XmlRootAttribute("ADDITIONAL-ECU-INFORMATION-TYPE", Namespace="http://www.tornetec.de/ExpSWCfgFile/FlexRay", IsNullable=true)]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ADDITIONAL-ECU-INFORMATION-TYPE", Namespace="http://www.tornetec.de/ExpSWCfgFile/FlexRay")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class ADDITIONALECUINFORMATIONTYPE : ABSTRACTADDITIONALINFORMATIONTYPE
    {

        private bool iSXCPMASTERField;

        public ADDITIONALECUINFORMATIONTYPE()
        {
        }

        public ADDITIONALECUINFORMATIONTYPE(bool iSXCPMASTER)
        {
            this.iSXCPMASTERField = iSXCPMASTER;
        }

        [System.Xml.Serialization.XmlElementAttribute("IS-XCP-MASTER", Order=0)]
        public bool ISXCPMASTER
        {
            get
            {
                return this.iSXCPMASTERField;
            }
            set
            {
                if ((this.iSXCPMASTERField != value))
                {
                    this.iSXCPMASTERField = value;
                }
            }
        }
    }
}
