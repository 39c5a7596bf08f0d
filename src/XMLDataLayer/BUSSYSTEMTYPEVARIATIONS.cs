namespace torneTec.FlexRayMM.ExpSwCfgFileGenerator.XMLDataLayer {
    using System.Collections.Generic;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.tornetec.de/ExpSWCfgFile", TypeName="BUSSYSTEMTYPEVARIATIONS")]
    [System.ComponentModel.TypeConverterAttribute(typeof (System.ComponentModel.ExpandableObjectConverter))]
    public class BUSSYSTEMTYPEVARIATIONS {
        
        private List<VARIATIONTYPE> vARIATION;
        
        private TRCENTRYTYPE vARIATIONSWITCH;
        
        /// <remarks/>
        public BUSSYSTEMTYPEVARIATIONS() {
        }
        
        /// <remarks/>
        public BUSSYSTEMTYPEVARIATIONS(List<VARIATIONTYPE> vARIATION, TRCENTRYTYPE vARIATIONSWITCH) {
            this.vARIATION = vARIATION;
            this.vARIATIONSWITCH = vARIATIONSWITCH;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("VARIATION", Order=0)]
        public List<VARIATIONTYPE> VARIATION {
            get {
                return this.vARIATION;
            }
            set {
                if ((this.vARIATION != value)) {
                    this.vARIATION = value;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("VARIATION-SWITCH", Order=1)]
        public TRCENTRYTYPE VARIATIONSWITCH {
            get {
                return this.vARIATIONSWITCH;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("VARIATIONSWITCH");
                }
                if ((this.vARIATIONSWITCH != value)) {
                    this.vARIATIONSWITCH = value;
                }
            }
        }
    }
}
