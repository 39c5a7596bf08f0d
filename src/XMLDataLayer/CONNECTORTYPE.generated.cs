#pragma warning disable 1591

namespace torneTec.FlexRayMM.ExpSwCfgFileGenerator.XMLDataLayer {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CONNECTOR-TYPE", Namespace="http://www.tornetec.de/ExpSWCfgFile")]
    public class CONNECTORTYPE {
        
        private CHANNELREF cHANNELREF;
        
        private CONTROLLERREF cONTROLLERREF;
        
        private System.Collections.Generic.List<ECUPORTTYPE> iNPUTS;
        
        private System.Collections.Generic.List<ECUPORTTYPE> oUTPUTS;
        
        private System.Collections.Generic.List<ECUPORTTYPE> mONITORING;
        
        private string iD;
        
        public CONNECTORTYPE() {
        }
        
        public CONNECTORTYPE(CHANNELREF cHANNELREF, CONTROLLERREF cONTROLLERREF, System.Collections.Generic.List<ECUPORTTYPE> iNPUTS, System.Collections.Generic.List<ECUPORTTYPE> oUTPUTS, System.Collections.Generic.List<ECUPORTTYPE> mONITORING, string iD) {
            this.cHANNELREF = cHANNELREF;
            this.cONTROLLERREF = cONTROLLERREF;
            this.iNPUTS = iNPUTS;
            this.oUTPUTS = oUTPUTS;
            this.mONITORING = mONITORING;
            this.iD = iD;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CHANNEL-REF", Order=0)]
        public CHANNELREF CHANNELREF {
            get {
                return this.cHANNELREF;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("CHANNELREF");
                }
                if ((this.cHANNELREF != value)) {
                    this.cHANNELREF = value;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CONTROLLER-REF", Order=1)]
        public CONTROLLERREF CONTROLLERREF {
            get {
                return this.cONTROLLERREF;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("CONTROLLERREF");
                }
                if ((this.cONTROLLERREF != value)) {
                    this.cONTROLLERREF = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(ElementName="INPUTS", Order=2)]
        [System.Xml.Serialization.XmlArrayItemAttribute("INPUT-PORT", IsNullable=false)]
        public System.Collections.Generic.List<ECUPORTTYPE> INPUTS {
            get {
                return this.iNPUTS;
            }
            set {
                if ((this.iNPUTS != value)) {
                    this.iNPUTS = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(ElementName="OUTPUTS", Order=3)]
        [System.Xml.Serialization.XmlArrayItemAttribute("OUTPUT-PORT", IsNullable=false)]
        public System.Collections.Generic.List<ECUPORTTYPE> OUTPUTS {
            get {
                return this.oUTPUTS;
            }
            set {
                if ((this.oUTPUTS != value)) {
                    this.oUTPUTS = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(ElementName="MONITORING", Order=4)]
        [System.Xml.Serialization.XmlArrayItemAttribute("MONITORING-PORT", IsNullable=false)]
        public System.Collections.Generic.List<ECUPORTTYPE> MONITORING {
            get {
                return this.mONITORING;
            }
            set {
                if ((this.mONITORING != value)) {
                    this.mONITORING = value;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="ID", DataType="ID")]
        public string ID {
            get {
                return this.iD;
            }
            set {
                if ((this.iD != value)) {
                    this.iD = value;
                }
            }
        }
    }
}

#pragma warning restore 1591
