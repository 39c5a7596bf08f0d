#pragma warning disable 1591

namespace torneTec.FlexRayMM.ExpSwCfgFileGenerator.XMLDataLayer {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.tornetec.de/commonDataTypeObjects", TypeName="COMPUMETHODCOMPUINTERNALTOPHYSCO" +
        "MPUSCALECOMPURATIONALCOEFFS")]
    public class COMPUMETHODCOMPUINTERNALTOPHYSCOMPUSCALECOMPURATIONALCOEFFS {
        
        private COMPUMETHODCOMPUINTERNALTOPHYSCOMPUSCALECOMPURATIONALCOEFFSCOMPUNUMERATOR cOMPUNUMERATOR;
        
        private COMPUMETHODCOMPUINTERNALTOPHYSCOMPUSCALECOMPURATIONALCOEFFSCOMPUDENOMINATOR cOMPUDENOMINATOR;
        
        public COMPUMETHODCOMPUINTERNALTOPHYSCOMPUSCALECOMPURATIONALCOEFFS() {
        }
        
        public COMPUMETHODCOMPUINTERNALTOPHYSCOMPUSCALECOMPURATIONALCOEFFS(COMPUMETHODCOMPUINTERNALTOPHYSCOMPUSCALECOMPURATIONALCOEFFSCOMPUNUMERATOR cOMPUNUMERATOR, COMPUMETHODCOMPUINTERNALTOPHYSCOMPUSCALECOMPURATIONALCOEFFSCOMPUDENOMINATOR cOMPUDENOMINATOR) {
            this.cOMPUNUMERATOR = cOMPUNUMERATOR;
            this.cOMPUDENOMINATOR = cOMPUDENOMINATOR;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("COMPU-NUMERATOR", Order=0)]
        public COMPUMETHODCOMPUINTERNALTOPHYSCOMPUSCALECOMPURATIONALCOEFFSCOMPUNUMERATOR COMPUNUMERATOR {
            get {
                return this.cOMPUNUMERATOR;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("COMPUNUMERATOR");
                }
                if ((this.cOMPUNUMERATOR != value)) {
                    this.cOMPUNUMERATOR = value;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("COMPU-DENOMINATOR", Order=1)]
        public COMPUMETHODCOMPUINTERNALTOPHYSCOMPUSCALECOMPURATIONALCOEFFSCOMPUDENOMINATOR COMPUDENOMINATOR {
            get {
                return this.cOMPUDENOMINATOR;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("COMPUDENOMINATOR");
                }
                if ((this.cOMPUDENOMINATOR != value)) {
                    this.cOMPUDENOMINATOR = value;
                }
            }
        }
    }
}

#pragma warning restore 1591
