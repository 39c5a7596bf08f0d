namespace torneTec.FlexRayMM.ExpSwCfgFileGenerator.XMLDataLayer {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ECU-PORT-TYPE", Namespace="http://www.tornetec.de/ExpSWCfgFile")]
    [System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class ECUPORTTYPE {
        
        private FRAMEREF fRAMEREF;
        
        private EXTERNALFRAMETRIGGERINGREF eXTERNALFRAMETRIGGERINGREF;
        
        private System.Collections.Generic.List<INCLUDEDPDUTYPE> iNCLUDEDPDUS;
        
        private string iD;
        
        /// <remarks/>
        public ECUPORTTYPE() {
        }
        
        public ECUPORTTYPE(FRAMEREF fRAMEREF, EXTERNALFRAMETRIGGERINGREF eXTERNALFRAMETRIGGERINGREF, System.Collections.Generic.List<INCLUDEDPDUTYPE> iNCLUDEDPDUS, string iD) {
            this.fRAMEREF = fRAMEREF;
            this.eXTERNALFRAMETRIGGERINGREF = eXTERNALFRAMETRIGGERINGREF;
            this.iNCLUDEDPDUS = iNCLUDEDPDUS;
            this.iD = iD;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("FRAME-REF", Order=0)]
        public FRAMEREF FRAMEREF {
            get {
                return this.fRAMEREF;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("FRAMEREF");
                }
                if ((this.fRAMEREF != null)) {
                    if ((this.fRAMEREF.Equals(value) != true)) {
                        this.fRAMEREF = value;
                    }
                }
                else {
                    this.fRAMEREF = value;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("EXTERNAL-FRAME-TRIGGERING-REF", Order=1)]
        public EXTERNALFRAMETRIGGERINGREF EXTERNALFRAMETRIGGERINGREF {
            get {
                return this.eXTERNALFRAMETRIGGERINGREF;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("EXTERNALFRAMETRIGGERINGREF");
                }
                if ((this.eXTERNALFRAMETRIGGERINGREF != null)) {
                    if ((this.eXTERNALFRAMETRIGGERINGREF.Equals(value) != true)) {
                        this.eXTERNALFRAMETRIGGERINGREF = value;
                    }
                }
                else {
                    this.eXTERNALFRAMETRIGGERINGREF = value;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute("INCLUDED-PDUS", Order=2)]
        [System.Xml.Serialization.XmlArrayItemAttribute("INCLUDED-PDU", IsNullable=false)]
        public System.Collections.Generic.List<INCLUDEDPDUTYPE> INCLUDEDPDUS {
            get {
                return this.iNCLUDEDPDUS;
            }
            set {
                if ((this.iNCLUDEDPDUS != null)) {
                    if ((this.iNCLUDEDPDUS.Equals(value) != true)) {
                        this.iNCLUDEDPDUS = value;
                    }
                }
                else {
                    this.iNCLUDEDPDUS = value;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="ID", DataType="ID")]
        public string ID {
            get {
                return this.iD;
            }
            set {
                if ((this.iD != value)) {
                    this.iD = value;
                }
            }
        }
    }
}
