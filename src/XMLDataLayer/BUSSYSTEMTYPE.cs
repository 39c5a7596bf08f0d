namespace torneTec.FlexRayMM.ExpSwCfgFileGenerator.XMLDataLayer {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="BUS-SYSTEM-TYPE", Namespace="http://www.tornetec.de/ExpSWCfgFile")]
    [System.Xml.Serialization.XmlRootAttribute("BUS-SYSTEM-TYPE", Namespace="http://www.tornetec.de/ExpSWCfgFile", IsNullable=true)]
    [System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class BUSSYSTEMTYPE : NAMEDELEMENTTYPE {
        
        private string pROTOCOL;
        
        private System.Collections.Generic.List<CONTROLLERTYPE> cONTROLLERS;
        
        private BUSSYSTEMTYPEVARIATIONS vARIATIONS;
        
        private BUSSYSTEMTYPEPROCESSINGINFORMATION pROCESSINGINFORMATION;
        
        /// <remarks/>
        public BUSSYSTEMTYPE() {
        }
        
        public BUSSYSTEMTYPE(string pROTOCOL, System.Collections.Generic.List<CONTROLLERTYPE> cONTROLLERS, BUSSYSTEMTYPEVARIATIONS vARIATIONS, BUSSYSTEMTYPEPROCESSINGINFORMATION pROCESSINGINFORMATION) {
            this.pROTOCOL = pROTOCOL;
            this.cONTROLLERS = cONTROLLERS;
            this.vARIATIONS = vARIATIONS;
            this.pROCESSINGINFORMATION = pROCESSINGINFORMATION;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0, ElementName="PROTOCOL")]
        public string PROTOCOL {
            get {
                return this.pROTOCOL;
            }
            set {
                if ((this.pROTOCOL != value)) {
                    this.pROTOCOL = value;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=1, ElementName="CONTROLLERS")]
        [System.Xml.Serialization.XmlArrayItemAttribute("CONTROLLER", IsNullable=false)]
        public System.Collections.Generic.List<CONTROLLERTYPE> CONTROLLERS {
            get {
                return this.cONTROLLERS;
            }
            set {
                if ((this.cONTROLLERS != null)) {
                    if ((this.cONTROLLERS.Equals(value) != true)) {
                        this.cONTROLLERS = value;
                    }
                }
                else {
                    this.cONTROLLERS = value;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2, ElementName="VARIATIONS")]
        public BUSSYSTEMTYPEVARIATIONS VARIATIONS {
            get {
                return this.vARIATIONS;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("VARIATIONS");
                }
                if ((this.vARIATIONS != null)) {
                    if ((this.vARIATIONS.Equals(value) != true)) {
                        this.vARIATIONS = value;
                    }
                }
                else {
                    this.vARIATIONS = value;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PROCESSING-INFORMATION", Order=3)]
        public BUSSYSTEMTYPEPROCESSINGINFORMATION PROCESSINGINFORMATION {
            get {
                return this.pROCESSINGINFORMATION;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("PROCESSINGINFORMATION");
                }
                if ((this.pROCESSINGINFORMATION != null)) {
                    if ((this.pROCESSINGINFORMATION.Equals(value) != true)) {
                        this.pROCESSINGINFORMATION = value;
                    }
                }
                else {
                    this.pROCESSINGINFORMATION = value;
                }
            }
        }
    }
}
