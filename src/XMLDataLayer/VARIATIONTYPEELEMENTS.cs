namespace torneTec.FlexRayMM.ExpSwCfgFileGenerator.XMLDataLayer {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.tornetec.de/ExpSWCfgFile", TypeName="VARIATIONTYPEELEMENTS")]
    [System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class VARIATIONTYPEELEMENTS {
        
        private System.Collections.Generic.List<CHANNELTYPE> cHANNELS;
        
        private System.Collections.Generic.List<ECUTYPE> eCUS;
        
        private System.Collections.Generic.List<PDUTYPE> pDUS;
        
        private System.Collections.Generic.List<FRAMETYPE> fRAMES;
        
        private System.Collections.Generic.List<SIGNALTYPE> sIGNALS;
        
        /// <remarks/>
        public VARIATIONTYPEELEMENTS() {
        }
        
        public VARIATIONTYPEELEMENTS(System.Collections.Generic.List<CHANNELTYPE> cHANNELS, System.Collections.Generic.List<ECUTYPE> eCUS, System.Collections.Generic.List<PDUTYPE> pDUS, System.Collections.Generic.List<FRAMETYPE> fRAMES, System.Collections.Generic.List<SIGNALTYPE> sIGNALS) {
            this.cHANNELS = cHANNELS;
            this.eCUS = eCUS;
            this.pDUS = pDUS;
            this.fRAMES = fRAMES;
            this.sIGNALS = sIGNALS;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=0, ElementName="CHANNELS")]
        [System.Xml.Serialization.XmlArrayItemAttribute("CHANNEL", IsNullable=false)]
        public System.Collections.Generic.List<CHANNELTYPE> CHANNELS {
            get {
                return this.cHANNELS;
            }
            set {
                if ((this.cHANNELS != null)) {
                    if ((this.cHANNELS.Equals(value) != true)) {
                        this.cHANNELS = value;
                    }
                }
                else {
                    this.cHANNELS = value;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=1, ElementName="ECUS")]
        [System.Xml.Serialization.XmlArrayItemAttribute("ECU", IsNullable=false)]
        public System.Collections.Generic.List<ECUTYPE> ECUS {
            get {
                return this.eCUS;
            }
            set {
                if ((this.eCUS != null)) {
                    if ((this.eCUS.Equals(value) != true)) {
                        this.eCUS = value;
                    }
                }
                else {
                    this.eCUS = value;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=2, ElementName="PDUS")]
        [System.Xml.Serialization.XmlArrayItemAttribute("PDU", IsNullable=false)]
        public System.Collections.Generic.List<PDUTYPE> PDUS {
            get {
                return this.pDUS;
            }
            set {
                if ((this.pDUS != null)) {
                    if ((this.pDUS.Equals(value) != true)) {
                        this.pDUS = value;
                    }
                }
                else {
                    this.pDUS = value;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=3, ElementName="FRAMES")]
        [System.Xml.Serialization.XmlArrayItemAttribute("FRAME", IsNullable=false)]
        public System.Collections.Generic.List<FRAMETYPE> FRAMES {
            get {
                return this.fRAMES;
            }
            set {
                if ((this.fRAMES != null)) {
                    if ((this.fRAMES.Equals(value) != true)) {
                        this.fRAMES = value;
                    }
                }
                else {
                    this.fRAMES = value;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=4, ElementName="SIGNALS")]
        [System.Xml.Serialization.XmlArrayItemAttribute("SIGNAL", IsNullable=false)]
        public System.Collections.Generic.List<SIGNALTYPE> SIGNALS {
            get {
                return this.sIGNALS;
            }
            set {
                if ((this.sIGNALS != null)) {
                    if ((this.sIGNALS.Equals(value) != true)) {
                        this.sIGNALS = value;
                    }
                }
                else {
                    this.sIGNALS = value;
                }
            }
        }
    }
}
