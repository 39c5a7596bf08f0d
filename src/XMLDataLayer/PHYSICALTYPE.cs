namespace torneTec.FlexRayMM.ExpSwCfgFileGenerator.XMLDataLayer {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.tornetec.de/commonDataTypeObjects", TypeName="PHYSICALTYPE")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class PHYSICALTYPE {
        
        private double pRECISIONField;
        
        private bool pRECISIONSpecified;
        
        private PHYSICALTYPEBASEDATATYPE bASEDATATYPEField;
        
        private bool bASEDATATYPESpecified;
        
        public PHYSICALTYPE() {
        }
        
        public PHYSICALTYPE(double pRECISION, bool pRECISIONSpecified, PHYSICALTYPEBASEDATATYPE bASEDATATYPE, bool bASEDATATYPESpecified) {
            this.pRECISIONField = pRECISION;
            this.pRECISIONSpecified = pRECISIONSpecified;
            this.bASEDATATYPEField = bASEDATATYPE;
            this.bASEDATATYPESpecified = bASEDATATYPESpecified;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0, ElementName="PRECISION")]
        public double PRECISION {
            get {
                return this.pRECISIONField;
            }
            set {
                if ((this.pRECISIONField != value)) {
                    this.pRECISIONField = value;
                    this.pRECISIONSpecified = true;
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PRECISIONSpecified {
            get {
                return this.pRECISIONSpecified;
            }
            set {
                if ((this.pRECISIONSpecified != value)) {
                    this.pRECISIONSpecified = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("BASE-DATA-TYPE", Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public PHYSICALTYPEBASEDATATYPE BASEDATATYPE {
            get {
                return this.bASEDATATYPEField;
            }
            set {
                if ((this.bASEDATATYPEField != value)) {
                    this.bASEDATATYPEField = value;
                    this.bASEDATATYPESpecified = true;
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BASEDATATYPESpecified {
            get {
                return this.bASEDATATYPESpecified;
            }
            set {
                if ((this.bASEDATATYPESpecified != value)) {
                    this.bASEDATATYPESpecified = value;
                }
            }
        }
    }
}
