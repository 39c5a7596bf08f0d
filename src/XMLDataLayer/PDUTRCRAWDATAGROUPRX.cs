namespace torneTec.FlexRayMM.ExpSwCfgFileGenerator.XMLDataLayer {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PDU-TRC-RAW-DATA-GROUP-RX", Namespace="http://www.tornetec.de/ExpSWCfgFile/FlexRay")]
    [System.Xml.Serialization.XmlRootAttribute("PDU-TRC-RAW-DATA-GROUP-RX", Namespace="http://www.tornetec.de/ExpSWCfgFile/FlexRay", IsNullable=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class PDUTRCRAWDATAGROUPRX : ABSTRACTTRCENTRYGROUPTYPE {
        
        private TRCENTRYTYPE rXBYTESField;
        
        private TRCENTRYTYPE pAYLOADLENGTHVALUEField;
        
        public PDUTRCRAWDATAGROUPRX() {
        }
        
        public PDUTRCRAWDATAGROUPRX(TRCENTRYTYPE rXBYTES, TRCENTRYTYPE pAYLOADLENGTHVALUE) {
            this.rXBYTESField = rXBYTES;
            this.pAYLOADLENGTHVALUEField = pAYLOADLENGTHVALUE;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("RX-BYTES", Order=0)]
        public TRCENTRYTYPE RXBYTES {
            get {
                return this.rXBYTESField;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("RXBYTES");
                }
                if ((this.rXBYTESField != value)) {
                    this.rXBYTESField = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PAYLOAD-LENGTH-VALUE", Order=1)]
        public TRCENTRYTYPE PAYLOADLENGTHVALUE {
            get {
                return this.pAYLOADLENGTHVALUEField;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("PAYLOADLENGTHVALUE");
                }
                if ((this.pAYLOADLENGTHVALUEField != value)) {
                    this.pAYLOADLENGTHVALUEField = value;
                }
            }
        }
    }
}
