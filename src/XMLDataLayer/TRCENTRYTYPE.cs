namespace torneTec.FlexRayMM.ExpSwCfgFileGenerator.XMLDataLayer {
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TRC-ENTRY-TYPE", Namespace="http://www.tornetec.de/ExpSWCfgFile")]
    [System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class TRCENTRYTYPE : ABSTRACTTRCENTRIESTYPE {
        
        private string tRCPATH;
        
        private TRCDATATYPETYPE tRCDATATYPE;
        
        private bool iSPOINTER;
        
        private bool iSREADONLY;
        
        private CODINGREF cODINGREF;
        
        private uint aRRAYLENGTH;
        
        private bool aRRAYLENGTHSpecified;
        
        private string vARIABLENAME;
        
        /// <remarks/>
        public TRCENTRYTYPE() {
        }
        
        /// <remarks/>
        public TRCENTRYTYPE(string tRCPATH, TRCDATATYPETYPE tRCDATATYPE, bool iSPOINTER, bool iSREADONLY, CODINGREF cODINGREF, uint aRRAYLENGTH, bool aRRAYLENGTHSpecified, string vARIABLENAME) {
            this.tRCPATH = tRCPATH;
            this.tRCDATATYPE = tRCDATATYPE;
            this.iSPOINTER = iSPOINTER;
            this.iSREADONLY = iSREADONLY;
            this.cODINGREF = cODINGREF;
            this.aRRAYLENGTH = aRRAYLENGTH;
            this.aRRAYLENGTHSpecified = aRRAYLENGTHSpecified;
            this.vARIABLENAME = vARIABLENAME;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("TRC-PATH", Order=0)]
        public string TRCPATH {
            get {
                return this.tRCPATH;
            }
            set {
                if ((this.tRCPATH != value)) {
                    this.tRCPATH = value;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("TRC-DATA-TYPE", Order=1)]
        public TRCDATATYPETYPE TRCDATATYPE {
            get {
                return this.tRCDATATYPE;
            }
            set {
                if ((this.tRCDATATYPE != value)) {
                    this.tRCDATATYPE = value;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("IS-POINTER", Order=2)]
        public bool ISPOINTER {
            get {
                return this.iSPOINTER;
            }
            set {
                if ((this.iSPOINTER != value)) {
                    this.iSPOINTER = value;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("IS-READONLY", Order=3)]
        public bool ISREADONLY {
            get {
                return this.iSREADONLY;
            }
            set {
                if ((this.iSREADONLY != value)) {
                    this.iSREADONLY = value;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CODING-REF", Order=4)]
        public CODINGREF CODINGREF {
            get {
                return this.cODINGREF;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("CODINGREF");
                }
                if ((this.cODINGREF != value)) {
                    this.cODINGREF = value;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ARRAY-LENGTH", Order=5)]
        public uint ARRAYLENGTH {
            get {
                return this.aRRAYLENGTH;
            }
            set {
                if ((this.aRRAYLENGTH != value)) {
                    this.aRRAYLENGTH = value;
                    this.ARRAYLENGTHSpecified = true;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ARRAYLENGTHSpecified {
            get {
                return this.aRRAYLENGTHSpecified;
            }
            set {
                if ((this.aRRAYLENGTHSpecified != value)) {
                    this.aRRAYLENGTHSpecified = value;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("VARIABLE-NAME", Order=6)]
        public string VARIABLENAME {
            get {
                return this.vARIABLENAME;
            }
            set {
                if ((this.vARIABLENAME != value)) {
                    this.vARIABLENAME = value;
                }
            }
        }
    }
}
