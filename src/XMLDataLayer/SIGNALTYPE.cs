namespace torneTec.FlexRayMM.ExpSwCfgFileGenerator.XMLDataLayer {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SIGNALTYPE1))]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SIGNAL-TYPE", Namespace="http://www.tornetec.de/ExpSWCfgFile")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class SIGNALTYPE : NAMEDELEMENTTYPE {
        
        public SIGNALTYPE() {
        }
    }
}
