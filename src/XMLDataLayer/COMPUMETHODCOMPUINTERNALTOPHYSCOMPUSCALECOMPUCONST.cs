namespace torneTec.FlexRayMM.ExpSwCfgFileGenerator.XMLDataLayer {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.tornetec.de/commonDataTypeObjects", TypeName="COMPUMETHODCOMPUINTERNALTOPHYSCOMPUSCALECOMPUCONST")]
    [System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class COMPUMETHODCOMPUINTERNALTOPHYSCOMPUSCALECOMPUCONST {
        
        private object[] items;
        
        public COMPUMETHODCOMPUINTERNALTOPHYSCOMPUSCALECOMPUCONST() {
        }
        
        public COMPUMETHODCOMPUINTERNALTOPHYSCOMPUSCALECOMPUCONST(object[] items) {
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
                if ((object.ReferenceEquals(this.items, value) != true)) {
                    this.items = value;
                }
            }
        }
    }
}
