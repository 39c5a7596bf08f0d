namespace torneTec.FlexRayMM.ExpSwCfgFileGenerator.XMLDataLayer {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SIGNAL-TYPE", Namespace="http://www.tornetec.de/ExpSWCfgFile/FlexRay")]
    [System.Xml.Serialization.XmlRootAttribute("SIGNAL-TYPE", Namespace="http://www.tornetec.de/ExpSWCfgFile/FlexRay", IsNullable=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class SIGNALTYPE1 : SIGNALTYPE {
        
        private EXTENDEDSIGNALINFOTYPE eXTENDEDSIGNALINFOField;
        
        public SIGNALTYPE1() {
        }
        
        public SIGNALTYPE1(EXTENDEDSIGNALINFOTYPE eXTENDEDSIGNALINFO) {
            this.eXTENDEDSIGNALINFOField = eXTENDEDSIGNALINFO;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("EXTENDED-SIGNAL-INFO", Order=0)]
        public EXTENDEDSIGNALINFOTYPE EXTENDEDSIGNALINFO {
            get {
                return this.eXTENDEDSIGNALINFOField;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("EXTENDEDSIGNALINFO");
                }
                if ((this.eXTENDEDSIGNALINFOField != value)) {
                    this.eXTENDEDSIGNALINFOField = value;
                }
            }
        }
    }
}
