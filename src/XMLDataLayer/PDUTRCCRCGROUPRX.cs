namespace torneTec.FlexRayMM.ExpSwCfgFileGenerator.XMLDataLayer {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PDU-TRC-CRC-GROUP-RX", Namespace="http://www.tornetec.de/ExpSWCfgFile/FlexRay")]
    [System.Xml.Serialization.XmlRootAttribute("PDU-TRC-CRC-GROUP-RX", Namespace="http://www.tornetec.de/ExpSWCfgFile/FlexRay", IsNullable=true)]
    [System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class PDUTRCCRCGROUPRX : ABSTRACTTRCENTRYGROUPTYPE {
        
        private TRCENTRYTYPE cRCENABLE;
        
        private TRCENTRYTYPE tYPE;
        
        private TRCENTRYTYPE sTATUS;
        
        private TRCENTRYTYPE sOURCESWITCH;
        
        public PDUTRCCRCGROUPRX() {
        }
        
        public PDUTRCCRCGROUPRX(TRCENTRYTYPE cRCENABLE, TRCENTRYTYPE tYPE, TRCENTRYTYPE sTATUS, TRCENTRYTYPE sOURCESWITCH) {
            this.cRCENABLE = cRCENABLE;
            this.tYPE = tYPE;
            this.sTATUS = sTATUS;
            this.sOURCESWITCH = sOURCESWITCH;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CRC-ENABLE", Order=0)]
        public TRCENTRYTYPE CRCENABLE {
            get {
                return this.cRCENABLE;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("CRCENABLE");
                }
                if ((object.ReferenceEquals(this.cRCENABLE, value) != true)) {
                    this.cRCENABLE = value;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1, ElementName="TYPE")]
        public TRCENTRYTYPE TYPE {
            get {
                return this.tYPE;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("TYPE");
                }
                if ((object.ReferenceEquals(this.tYPE, value) != true)) {
                    this.tYPE = value;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2, ElementName="STATUS")]
        public TRCENTRYTYPE STATUS {
            get {
                return this.sTATUS;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("STATUS");
                }
                if ((object.ReferenceEquals(this.sTATUS, value) != true)) {
                    this.sTATUS = value;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SOURCE-SWITCH", Order=3)]
        public TRCENTRYTYPE SOURCESWITCH {
            get {
                return this.sOURCESWITCH;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("SOURCESWITCH");
                }
                if ((object.ReferenceEquals(this.sOURCESWITCH, value) != true)) {
                    this.sOURCESWITCH = value;
                }
            }
        }
    }
}
