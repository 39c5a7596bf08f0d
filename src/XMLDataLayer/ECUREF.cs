namespace torneTec.FlexRayMM.ExpSwCfgFileGenerator.XMLDataLayer {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.tornetec.de/ExpSWCfgFile", TypeName="ECUREF")]
    [System.Xml.Serialization.XmlRootAttribute("ECU-REF", Namespace="http://www.tornetec.de/ExpSWCfgFile", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class ECUREF {
        
        private string iDREFField;
        
        public ECUREF() {
        }
        
        public ECUREF(string iDREF) {
            this.iDREFField = iDREF;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ID-REF", DataType="IDREF")]
        public string IDREF {
            get {
                return this.iDREFField;
            }
            set {
                if ((this.iDREFField != value)) {
                    this.iDREFField = value;
                }
            }
        }
    }
}
