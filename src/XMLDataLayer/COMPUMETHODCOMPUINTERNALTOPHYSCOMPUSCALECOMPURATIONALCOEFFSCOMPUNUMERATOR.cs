namespace torneTec.FlexRayMM.ExpSwCfgFileGenerator.XMLDataLayer {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.tornetec.de/commonDataTypeObjects", TypeName="COMPUMETHODCOMPUINTERNALTOPHYSCOMPUSCALECOM" +
        "PURATIONALCOEFFSCOMPUNUMERATOR")]
    [System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class COMPUMETHODCOMPUINTERNALTOPHYSCOMPUSCALECOMPURATIONALCOEFFSCOMPUNUMERATOR {
        
        private object[] items;
        
        /// <remarks/>
        public COMPUMETHODCOMPUINTERNALTOPHYSCOMPUSCALECOMPURATIONALCOEFFSCOMPUNUMERATOR() {
        }
        
        public COMPUMETHODCOMPUINTERNALTOPHYSCOMPUSCALECOMPURATIONALCOEFFSCOMPUNUMERATOR(object[] items) {
            this.items = items;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("V", typeof(double), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("VT", typeof(string), Order=0)]
        public object[] Items {
            get {
                return this.items;
            }
            set {
                if ((this.items != null)) {
                    if ((this.items.Equals(value) != true)) {
                        this.items = value;
                    }
                }
                else {
                    this.items = value;
                }
            }
        }
    }
}
