namespace torneTec.FlexRayMM.ExpSwCfgFileGenerator.XMLDataLayer {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.tornetec.de/ExpSWCfgFile", TypeName="MULTIPLEXERTYPEDYNAMICPARTSWITCHEDPDUINSTANCE")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class MULTIPLEXERTYPEDYNAMICPARTSWITCHEDPDUINSTANCE : PDUINSTANCETYPE {
        
        private ulong sWITCHCODEField;
        
        public MULTIPLEXERTYPEDYNAMICPARTSWITCHEDPDUINSTANCE() {
        }
        
        public MULTIPLEXERTYPEDYNAMICPARTSWITCHEDPDUINSTANCE(ulong sWITCHCODE) {
            this.sWITCHCODEField = sWITCHCODE;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("SWITCH-CODE", Order=0)]
        public ulong SWITCHCODE {
            get {
                return this.sWITCHCODEField;
            }
            set {
                if ((this.sWITCHCODEField != value)) {
                    this.sWITCHCODEField = value;
                }
            }
        }
    }
}
