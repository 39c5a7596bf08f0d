namespace torneTec.FlexRayMM.ExpSwCfgFileGenerator.XMLDataLayer {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CODING-TYPE", Namespace="http://www.tornetec.de/ExpSWCfgFile")]
    [System.Xml.Serialization.XmlRootAttribute("CODING-TYPE", Namespace="http://www.tornetec.de/ExpSWCfgFile", IsNullable=true)]
    [System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class CODINGTYPE : NAMEDELEMENTTYPE {
        
        private PHYSICALTYPE pHYSICALTYPE;
        
        private CODEDTYPE cODEDTYPE;
        
        private System.Collections.Generic.List<COMPUMETHOD> cOMPUMETHODS;
        
        /// <remarks/>
        public CODINGTYPE() {
        }
        
        public CODINGTYPE(PHYSICALTYPE pHYSICALTYPE, CODEDTYPE cODEDTYPE, System.Collections.Generic.List<COMPUMETHOD> cOMPUMETHODS) {
            this.pHYSICALTYPE = pHYSICALTYPE;
            this.cODEDTYPE = cODEDTYPE;
            this.cOMPUMETHODS = cOMPUMETHODS;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PHYSICAL-TYPE", Namespace="http://www.tornetec.de/commonDataTypeObjects", Order=0)]
        public PHYSICALTYPE PHYSICALTYPE {
            get {
                return this.pHYSICALTYPE;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("PHYSICALTYPE");
                }
                if ((this.pHYSICALTYPE != null)) {
                    if ((this.pHYSICALTYPE.Equals(value) != true)) {
                        this.pHYSICALTYPE = value;
                    }
                }
                else {
                    this.pHYSICALTYPE = value;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CODED-TYPE", Namespace="http://www.tornetec.de/commonDataTypeObjects", Order=1)]
        public CODEDTYPE CODEDTYPE {
            get {
                return this.cODEDTYPE;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("CODEDTYPE");
                }
                if ((this.cODEDTYPE != null)) {
                    if ((this.cODEDTYPE.Equals(value) != true)) {
                        this.cODEDTYPE = value;
                    }
                }
                else {
                    this.cODEDTYPE = value;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute("COMPU-METHODS", Namespace="http://www.tornetec.de/commonDataTypeObjects", Order=2)]
        [System.Xml.Serialization.XmlArrayItemAttribute("COMPU-METHOD", IsNullable=false)]
        public System.Collections.Generic.List<COMPUMETHOD> COMPUMETHODS {
            get {
                return this.cOMPUMETHODS;
            }
            set {
                if ((this.cOMPUMETHODS != null)) {
                    if ((this.cOMPUMETHODS.Equals(value) != true)) {
                        this.cOMPUMETHODS = value;
                    }
                }
                else {
                    this.cOMPUMETHODS = value;
                }
            }
        }
    }
}
