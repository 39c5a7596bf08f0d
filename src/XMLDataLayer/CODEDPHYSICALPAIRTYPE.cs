namespace torneTec.FlexRayMM.ExpSwCfgFileGenerator.XMLDataLayer {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("CODED-PHYSICAL-PAIR-TYPE", Namespace="http://www.tornetec.de/ExpSWCfgFile/FlexRay", IsNullable=true)]
    [System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CODED-PHYSICAL-PAIR-TYPE", Namespace="http://www.tornetec.de/ExpSWCfgFile/FlexRay")]
    public class CODEDPHYSICALPAIRTYPE {
        
        private string cODED;
        
        private string pHYSICAL;
        
        /// <remarks/>
        public CODEDPHYSICALPAIRTYPE() {
        }
        
        /// <remarks/>
        public CODEDPHYSICALPAIRTYPE(string cODED, string pHYSICAL) {
            this.cODED = cODED;
            this.pHYSICAL = pHYSICAL;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0, ElementName="CODED")]
        public string CODED {
            get {
                return this.cODED;
            }
            set {
                if ((this.cODED != value)) {
                    this.cODED = value;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1, ElementName="PHYSICAL")]
        public string PHYSICAL {
            get {
                return this.pHYSICAL;
            }
            set {
                if ((this.pHYSICAL != value)) {
                    this.pHYSICAL = value;
                }
            }
        }
    }
}
