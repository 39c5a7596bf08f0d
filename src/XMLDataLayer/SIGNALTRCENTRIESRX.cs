namespace torneTec.FlexRayMM.ExpSwCfgFileGenerator.XMLDataLayer {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SIGNAL-TRC-ENTRIES-RX", Namespace="http://www.tornetec.de/ExpSWCfgFile/FlexRay")]
    [System.Xml.Serialization.XmlRootAttribute("SIGNAL-TRC-ENTRIES-RX", Namespace="http://www.tornetec.de/ExpSWCfgFile/FlexRay", IsNullable=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class SIGNALTRCENTRIESRX : ABSTRACTTRCENTRIESTYPE {
        
        private TRCENTRYTYPE vALUEField;
        
        private TRCENTRYTYPE pHYSICALVALUEField;
        
        private TRCENTRYTYPE sTATUSField;
        
        public SIGNALTRCENTRIESRX() {
        }
        
        public SIGNALTRCENTRIESRX(TRCENTRYTYPE vALUE, TRCENTRYTYPE pHYSICALVALUE, TRCENTRYTYPE sTATUS) {
            this.vALUEField = vALUE;
            this.pHYSICALVALUEField = pHYSICALVALUE;
            this.sTATUSField = sTATUS;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0, ElementName="VALUE")]
        public TRCENTRYTYPE VALUE {
            get {
                return this.vALUEField;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("VALUE");
                }
                if ((this.vALUEField != value)) {
                    this.vALUEField = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PHYSICAL-VALUE", Order=1)]
        public TRCENTRYTYPE PHYSICALVALUE {
            get {
                return this.pHYSICALVALUEField;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("PHYSICALVALUE");
                }
                if ((this.pHYSICALVALUEField != value)) {
                    this.pHYSICALVALUEField = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2, ElementName="STATUS")]
        public TRCENTRYTYPE STATUS {
            get {
                return this.sTATUSField;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("STATUS");
                }
                if ((this.sTATUSField != value)) {
                    this.sTATUSField = value;
                }
            }
        }
    }
}
