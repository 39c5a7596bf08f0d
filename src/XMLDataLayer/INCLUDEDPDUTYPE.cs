namespace torneTec.FlexRayMM.ExpSwCfgFileGenerator.XMLDataLayer {
    using System.Collections.Generic;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="INCLUDED-PDU-TYPE", Namespace="http://www.tornetec.de/ExpSWCfgFile")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(INCLUDEDPDUTYPE2))]
    [System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class INCLUDEDPDUTYPE : SIMULATIONELEMENTTYPE {
        
        private PDUREF pDUREF;
        
        private EXTERNALPDUTRIGGERINGREF eXTERNALPDUTRIGGERINGREF;
        
        private List<INCLUDEDSIGNALTYPE> iNCLUDEDSIGNALS;
        
        /// <remarks/>
        public INCLUDEDPDUTYPE() {
        }
        
        /// <remarks/>
        public INCLUDEDPDUTYPE(PDUREF pDUREF, EXTERNALPDUTRIGGERINGREF eXTERNALPDUTRIGGERINGREF, List<INCLUDEDSIGNALTYPE> iNCLUDEDSIGNALS) {
            this.pDUREF = pDUREF;
            this.eXTERNALPDUTRIGGERINGREF = eXTERNALPDUTRIGGERINGREF;
            this.iNCLUDEDSIGNALS = iNCLUDEDSIGNALS;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PDU-REF", Order=0)]
        public PDUREF PDUREF {
            get {
                return this.pDUREF;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("PDUREF");
                }
                if ((this.pDUREF != value)) {
                    this.pDUREF = value;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("EXTERNAL-PDU-TRIGGERING-REF", Order=1)]
        public EXTERNALPDUTRIGGERINGREF EXTERNALPDUTRIGGERINGREF {
            get {
                return this.eXTERNALPDUTRIGGERINGREF;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("EXTERNALPDUTRIGGERINGREF");
                }
                if ((this.eXTERNALPDUTRIGGERINGREF != value)) {
                    this.eXTERNALPDUTRIGGERINGREF = value;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute("INCLUDED-SIGNALS", Order=2)]
        [System.Xml.Serialization.XmlArrayItemAttribute("INCLUDED-SIGNAL", IsNullable=false)]
        public List<INCLUDEDSIGNALTYPE> INCLUDEDSIGNALS {
            get {
                return this.iNCLUDEDSIGNALS;
            }
            set {
                if ((this.iNCLUDEDSIGNALS != value)) {
                    this.iNCLUDEDSIGNALS = value;
                }
            }
        }
    }
}
