namespace torneTec.FlexRayMM.ExpSwCfgFileGenerator.XMLDataLayer {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PDU-TRC-TRIGGER-GROUP-TX", Namespace="http://www.tornetec.de/ExpSWCfgFile/FlexRay")]
    [System.Xml.Serialization.XmlRootAttribute("PDU-TRC-TRIGGER-GROUP-TX", Namespace="http://www.tornetec.de/ExpSWCfgFile/FlexRay", IsNullable=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class PDUTRCTRIGGERGROUPTX : ABSTRACTTRCENTRYGROUPTYPE {
        
        private TRCENTRYTYPE tXTRIGGERField;

        private TRCENTRYTYPE mULTIPLEXERSWITCHCODEField;
        
        private TRCENTRYTYPE sOURCESWITCHField;
        
        public PDUTRCTRIGGERGROUPTX() {
        }
        
        public PDUTRCTRIGGERGROUPTX(TRCENTRYTYPE tXTRIGGER, TRCENTRYTYPE mULTIPLEXERSWITCHCODE, TRCENTRYTYPE sOURCESWITCH) {
            this.tXTRIGGERField = tXTRIGGER;
            this.mULTIPLEXERSWITCHCODEField = mULTIPLEXERSWITCHCODE;
            this.sOURCESWITCHField = sOURCESWITCH;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("TX-TRIGGER", Order=0)]
        public TRCENTRYTYPE TXTRIGGER {
            get {
                return this.tXTRIGGERField;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("TXTRIGGER");
                }
                if ((this.tXTRIGGERField != value)) {
                    this.tXTRIGGERField = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("MULTIPLEXER-SWITCH-CODE", Order=1)]
        public TRCENTRYTYPE MULTIPLEXERSWITCHCODE {
            get {
                return this.mULTIPLEXERSWITCHCODEField;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("MULTIPLEXERSWITCHCODE");
                }
                if ((this.mULTIPLEXERSWITCHCODEField != value)) {
                    this.mULTIPLEXERSWITCHCODEField = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("SOURCE-SWITCH", Order=2)]
        public TRCENTRYTYPE SOURCESWITCH {
            get {
                return this.sOURCESWITCHField;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("SOURCESWITCH");
                }
                if ((this.sOURCESWITCHField != value)) {
                    this.sOURCESWITCHField = value;
                }
            }
        }
    }
}
