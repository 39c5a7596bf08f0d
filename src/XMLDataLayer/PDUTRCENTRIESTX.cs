namespace torneTec.FlexRayMM.ExpSwCfgFileGenerator.XMLDataLayer {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PDU-TRC-ENTRIES-TX", Namespace="http://www.tornetec.de/ExpSWCfgFile/FlexRay")]
    [System.Xml.Serialization.XmlRootAttribute("PDU-TRC-ENTRIES-TX", Namespace="http://www.tornetec.de/ExpSWCfgFile/FlexRay", IsNullable=true)]
    [System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class PDUTRCENTRIESTX : ABSTRACTTRCENTRIESTYPE {
        
        private PDUTRCENABLEGROUPTX eNABLEGROUP;
        
        private PDUTRCTRIGGERGROUPTX tRIGGERGROUP;
        
        private PDUTRCCRCGROUPTX cRCGROUP;
        
        private PDUTRCUPDATEBITGROUPTX uPDATEBITGROUP;
        
        private PDUTRCRAWDATAGROUPTX rAWDATAGROUP;
        
        private PDUTRCTRANSMISSIONMODEGROUPTX tRANSMISSIONMODEGROUP;
        
        /// <remarks/>
        public PDUTRCENTRIESTX() {
        }
        
        public PDUTRCENTRIESTX(PDUTRCENABLEGROUPTX eNABLEGROUP, PDUTRCTRIGGERGROUPTX tRIGGERGROUP, PDUTRCCRCGROUPTX cRCGROUP, PDUTRCUPDATEBITGROUPTX uPDATEBITGROUP, PDUTRCRAWDATAGROUPTX rAWDATAGROUP, PDUTRCTRANSMISSIONMODEGROUPTX tRANSMISSIONMODEGROUP) {
            this.eNABLEGROUP = eNABLEGROUP;
            this.tRIGGERGROUP = tRIGGERGROUP;
            this.cRCGROUP = cRCGROUP;
            this.uPDATEBITGROUP = uPDATEBITGROUP;
            this.rAWDATAGROUP = rAWDATAGROUP;
            this.tRANSMISSIONMODEGROUP = tRANSMISSIONMODEGROUP;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ENABLE-GROUP", Order=0)]
        public PDUTRCENABLEGROUPTX ENABLEGROUP {
            get {
                return this.eNABLEGROUP;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("ENABLEGROUP");
                }
                if ((this.eNABLEGROUP != null)) {
                    if ((this.eNABLEGROUP.Equals(value) != true)) {
                        this.eNABLEGROUP = value;
                    }
                }
                else {
                    this.eNABLEGROUP = value;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("TRIGGER-GROUP", Order=1)]
        public PDUTRCTRIGGERGROUPTX TRIGGERGROUP {
            get {
                return this.tRIGGERGROUP;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("TRIGGERGROUP");
                }
                if ((this.tRIGGERGROUP != null)) {
                    if ((this.tRIGGERGROUP.Equals(value) != true)) {
                        this.tRIGGERGROUP = value;
                    }
                }
                else {
                    this.tRIGGERGROUP = value;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CRC-GROUP", Order=2)]
        public PDUTRCCRCGROUPTX CRCGROUP {
            get {
                return this.cRCGROUP;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("CRCGROUP");
                }
                if ((this.cRCGROUP != null)) {
                    if ((this.cRCGROUP.Equals(value) != true)) {
                        this.cRCGROUP = value;
                    }
                }
                else {
                    this.cRCGROUP = value;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("UPDATE-BIT-GROUP", Order=3)]
        public PDUTRCUPDATEBITGROUPTX UPDATEBITGROUP {
            get {
                return this.uPDATEBITGROUP;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("UPDATEBITGROUP");
                }
                if ((this.uPDATEBITGROUP != null)) {
                    if ((this.uPDATEBITGROUP.Equals(value) != true)) {
                        this.uPDATEBITGROUP = value;
                    }
                }
                else {
                    this.uPDATEBITGROUP = value;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("RAW-DATA-GROUP", Order=4)]
        public PDUTRCRAWDATAGROUPTX RAWDATAGROUP {
            get {
                return this.rAWDATAGROUP;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("RAWDATAGROUP");
                }
                if ((this.rAWDATAGROUP != null)) {
                    if ((this.rAWDATAGROUP.Equals(value) != true)) {
                        this.rAWDATAGROUP = value;
                    }
                }
                else {
                    this.rAWDATAGROUP = value;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("TRANSMISSION-MODE-GROUP", Order=5)]
        public PDUTRCTRANSMISSIONMODEGROUPTX TRANSMISSIONMODEGROUP {
            get {
                return this.tRANSMISSIONMODEGROUP;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("TRANSMISSIONMODEGROUP");
                }
                if ((this.tRANSMISSIONMODEGROUP != null)) {
                    if ((this.tRANSMISSIONMODEGROUP.Equals(value) != true)) {
                        this.tRANSMISSIONMODEGROUP = value;
                    }
                }
                else {
                    this.tRANSMISSIONMODEGROUP = value;
                }
            }
        }
    }
}
