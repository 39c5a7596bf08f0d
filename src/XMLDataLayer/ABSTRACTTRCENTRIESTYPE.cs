namespace torneTec.FlexRayMM.ExpSwCfgFileGenerator.XMLDataLayer {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SIGNALTRCENTRIESRX))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TRCENTRYTYPE))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PDUTRCENTRIESTX))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SIGNALTRCENTRIESTX))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PDUTRCENTRIESRX))]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ABSTRACT-TRC-ENTRIES-TYPE", Namespace="http://www.tornetec.de/ExpSWCfgFile")]
    public abstract class ABSTRACTTRCENTRIESTYPE {
        
        /// <remarks/>
        public ABSTRACTTRCENTRIESTYPE() {
        }
    }
}
