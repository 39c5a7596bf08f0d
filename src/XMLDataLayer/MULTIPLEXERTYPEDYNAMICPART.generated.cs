#pragma warning disable 1591

namespace torneTec.FlexRayMM.ExpSwCfgFileGenerator.XMLDataLayer {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.tornetec.de/ExpSWCfgFile", TypeName="MULTIPLEXERTYPEDYNAMICPART")]
    public class MULTIPLEXERTYPEDYNAMICPART {
        
        private System.Collections.Generic.List<MULTIPLEXERTYPEDYNAMICPARTSWITCHEDPDUINSTANCE> sWITCHEDPDUINSTANCES;
        
        public MULTIPLEXERTYPEDYNAMICPART() {
        }
        
        public MULTIPLEXERTYPEDYNAMICPART(System.Collections.Generic.List<MULTIPLEXERTYPEDYNAMICPARTSWITCHEDPDUINSTANCE> sWITCHEDPDUINSTANCES) {
            this.sWITCHEDPDUINSTANCES = sWITCHEDPDUINSTANCES;
        }
        
        [System.Xml.Serialization.XmlArrayAttribute("SWITCHED-PDU-INSTANCES", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("SWITCHED-PDU-INSTANCE", IsNullable=false)]
        public System.Collections.Generic.List<MULTIPLEXERTYPEDYNAMICPARTSWITCHEDPDUINSTANCE> SWITCHEDPDUINSTANCES {
            get {
                return this.sWITCHEDPDUINSTANCES;
            }
            set {
                if ((this.sWITCHEDPDUINSTANCES != value)) {
                    this.sWITCHEDPDUINSTANCES = value;
                }
            }
        }
    }
}

#pragma warning restore 1591
