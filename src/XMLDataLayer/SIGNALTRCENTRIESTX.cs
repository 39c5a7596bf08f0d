namespace torneTec.FlexRayMM.ExpSwCfgFileGenerator.XMLDataLayer {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SIGNAL-TRC-ENTRIES-TX", Namespace="http://www.tornetec.de/ExpSWCfgFile/FlexRay")]
    [System.Xml.Serialization.XmlRootAttribute("SIGNAL-TRC-ENTRIES-TX", Namespace="http://www.tornetec.de/ExpSWCfgFile/FlexRay", IsNullable=true)]
    [System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class SIGNALTRCENTRIESTX : ABSTRACTTRCENTRIESTYPE {

        private TRCENTRYTYPE vALUE;

        private TRCENTRYTYPE dYNAMICVALUE;

        private TRCENTRYTYPE pHYSICALVALUE;
        
        private TRCENTRYTYPE dYNAMICPHYSICALVALUE;

        private TRCENTRYTYPE vALIDITY;
        
        private TRCENTRYTYPE dYNAMICVALIDTY;
        
        private TRCENTRYTYPE cOUNTDOWNVALUE;
        
        private TRCENTRYTYPE sOURCESWITCH;
        
        private SIGNALTRCALIVECOUNTERGROUPTX aLIVECOUNTERGROUP;

        private SIGNALTRCTXINSPECTGROUP tXINSPECTGROUP;
        
        public SIGNALTRCENTRIESTX() {
        }
        
        public SIGNALTRCENTRIESTX(TRCENTRYTYPE vALUE, 
                TRCENTRYTYPE dYNAMICVALUE, 
                TRCENTRYTYPE pHYSICALVALUE, 
                TRCENTRYTYPE dYNAMICPHYSICALVALUE, 
                TRCENTRYTYPE vALIDITY, 
                TRCENTRYTYPE dYNAMICVALIDTY, 
                TRCENTRYTYPE cOUNTDOWNVALUE, 
                TRCENTRYTYPE sOURCESWITCH, 
                SIGNALTRCALIVECOUNTERGROUPTX aLIVECOUNTERGROUP, 
                SIGNALTRCTXINSPECTGROUP tXINSPECTGROUP) {
            this.vALUE = vALUE;
            this.dYNAMICVALUE = dYNAMICVALUE;
            this.pHYSICALVALUE = pHYSICALVALUE;
            this.dYNAMICPHYSICALVALUE = dYNAMICPHYSICALVALUE;
            this.vALIDITY = vALIDITY;
            this.dYNAMICVALIDTY = dYNAMICVALIDTY;
            this.cOUNTDOWNVALUE = cOUNTDOWNVALUE;
            this.sOURCESWITCH = sOURCESWITCH;
            this.aLIVECOUNTERGROUP = aLIVECOUNTERGROUP;
            this.tXINSPECTGROUP = tXINSPECTGROUP;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0, ElementName="VALUE")]
        public TRCENTRYTYPE VALUE {
            get {
                return this.vALUE;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("VALUE");
                }
                if ((object.ReferenceEquals(this.vALUE, value) != true)) {
                    this.vALUE = value;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DYNAMIC-VALUE", Order=1)]
        public TRCENTRYTYPE DYNAMICVALUE {
            get {
                return this.dYNAMICVALUE;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("DYNAMICVALUE");
                }
                if ((object.ReferenceEquals(this.dYNAMICVALUE, value) != true)) {
                    this.dYNAMICVALUE = value;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PHYSICAL-VALUE", Order=2)]
        public TRCENTRYTYPE PHYSICALVALUE {
            get {
                return this.pHYSICALVALUE;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("PHYSICALVALUE");
                }
                if ((object.ReferenceEquals(this.pHYSICALVALUE, value) != true)) {
                    this.pHYSICALVALUE = value;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DYNAMIC-PHYSICAL-VALUE", Order=3)]
        public TRCENTRYTYPE DYNAMICPHYSICALVALUE {
            get {
                return this.dYNAMICPHYSICALVALUE;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("DYNAMICPHYSICALVALUE");
                }
                if ((object.ReferenceEquals(this.dYNAMICPHYSICALVALUE, value) != true)) {
                    this.dYNAMICPHYSICALVALUE = value;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4, ElementName="VALIDITY")]
        public TRCENTRYTYPE VALIDITY {
            get {
                return this.vALIDITY;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("VALIDITY");
                }
                if ((object.ReferenceEquals(this.vALIDITY, value) != true)) {
                    this.vALIDITY = value;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DYNAMIC-VALIDTY", Order=5)]
        public TRCENTRYTYPE DYNAMICVALIDTY {
            get {
                return this.dYNAMICVALIDTY;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("DYNAMICVALIDTY");
                }
                if ((object.ReferenceEquals(this.dYNAMICVALIDTY, value) != true)) {
                    this.dYNAMICVALIDTY = value;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("COUNTDOWN-VALUE", Order=6)]
        public TRCENTRYTYPE COUNTDOWNVALUE {
            get {
                return this.cOUNTDOWNVALUE;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("COUNTDOWNVALUE");
                }
                if ((object.ReferenceEquals(this.cOUNTDOWNVALUE, value) != true)) {
                    this.cOUNTDOWNVALUE = value;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SOURCE-SWITCH", Order=7)]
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ALIVE-COUNTER-GROUP", Order=8)]
        public SIGNALTRCALIVECOUNTERGROUPTX ALIVECOUNTERGROUP {
            get {
                return this.aLIVECOUNTERGROUP;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("ALIVECOUNTERGROUP");
                }
                if ((object.ReferenceEquals(this.aLIVECOUNTERGROUP, value) != true)) {
                    this.aLIVECOUNTERGROUP = value;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("TX-INSPECT-GROUP", Order=9)]
        public SIGNALTRCTXINSPECTGROUP TXINSPECTGROUP {
            get {
                return this.tXINSPECTGROUP;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("TXINSPECTGROUP");
                }
                if ((object.ReferenceEquals(this.tXINSPECTGROUP, value) != true)) {
                    this.tXINSPECTGROUP = value;
                }
            }
        }
    }
}
