namespace torneTec.FlexRayMM.ExpSwCfgFileGenerator.XMLDataLayer {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="E-INTERVAL-TYPE", Namespace="http://www.tornetec.de/commonDataTypeObjects")]
    [System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class EINTERVALTYPE {
        
        private EINTERVALTYPEINTERVALTYPE iNTERVALTYPE;

        private double valuef;
        
        public EINTERVALTYPE() {
            this.iNTERVALTYPE = EINTERVALTYPEINTERVALTYPE.CLOSED;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("INTERVAL-TYPE")]
        [System.ComponentModel.DefaultValueAttribute(EINTERVALTYPEINTERVALTYPE.CLOSED)]
        public EINTERVALTYPEINTERVALTYPE INTERVALTYPE {
            get {
                return this.iNTERVALTYPE;
            }
            set {
                if ((this.iNTERVALTYPE.Equals(value) != true)) {
                    this.iNTERVALTYPE = value;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public double Value {
            get {
                return this.valuef;
            }
            set {
                if ((this.valuef.Equals(value) != true)) {
                    this.valuef = value;
                }
            }
        }
    }
}
