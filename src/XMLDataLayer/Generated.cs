#pragma warning disable 1591

namespace torneTec.FlexRayMM.ExpSwCfgFileGenerator.XMLDataLayer {

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.tornetec.de/ExpSWCfgFile", TypeName="EXP_SW_CFG_ROOT")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.tornetec.de/ExpSWCfgFile", IsNullable=false, ElementName="EXP_SW_CFG_ROOT")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]

    public class EXP_SW_CFG_ROOT {
        
        private string gUID;
        private object dATABASES;
        
        private System.Collections.Generic.List<BUSSYSTEMTYPE> bUSSYSTEMS;
        
        private FILEINFOTYPE fILEINFO;
        
        public EXP_SW_CFG_ROOT() {
        }
        
        public EXP_SW_CFG_ROOT(string gUID, object dATABASES, System.Collections.Generic.List<BUSSYSTEMTYPE> bUSSYSTEMS, FILEINFOTYPE fILEINFO) {
            this.gUID = gUID;
            this.dATABASES = dATABASES;
            this.bUSSYSTEMS = bUSSYSTEMS;
            this.fILEINFO = fILEINFO;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0, ElementName="GUID")]
        public string GUID {
            get {
                return this.gUID;
            }
            set {
                if ((this.gUID != value)) {
                    this.gUID = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1, ElementName="DATABASES")]
        public object DATABASES {
            get {
                return this.dATABASES;
            }
            set {
                if ((this.dATABASES != value)) {
                    this.dATABASES = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute("BUS-SYSTEMS", Order=2)]
        [System.Xml.Serialization.XmlArrayItemAttribute("BUS-SYSTEM", IsNullable=false)]
        public System.Collections.Generic.List<BUSSYSTEMTYPE> BUSSYSTEMS {
            get {
                return this.bUSSYSTEMS;
            }
            set {
                if ((this.bUSSYSTEMS != value)) {
                    this.bUSSYSTEMS = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("FILE-INFO", Order=3)]
        public FILEINFOTYPE FILEINFO {
            get {
                return this.fILEINFO;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("FILEINFO");
                }
                if ((this.fILEINFO != value)) {
                    this.fILEINFO = value;
                }
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.tornetec.de/commonDataTypeObjects", TypeName="DESC")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
    
    public class DESC {
        
        private string tYPE;
        
        private string value;
        
        public DESC() {
        }
        
        public DESC(string tYPE, string value) {
            this.tYPE = tYPE;
            this.value = value;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="NMTOKEN", AttributeName="TYPE")]
        public string TYPE {
            get {
                return this.tYPE;
            }
            set {
                if ((this.tYPE != value)) {
                    this.tYPE = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.value;
            }
            set {
                if ((this.value != value)) {
                    this.value = value;
                }
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.tornetec.de/ExpSWCfgFile", TypeName="BUSSYSTEMTYPEPROCESSINGINFORMATION")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
    
    public class BUSSYSTEMTYPEPROCESSINGINFORMATION {
        
        private System.Collections.Generic.List<CODINGTYPE> cODINGS;
        
        public BUSSYSTEMTYPEPROCESSINGINFORMATION() {
        }
        
        public BUSSYSTEMTYPEPROCESSINGINFORMATION(System.Collections.Generic.List<CODINGTYPE> cODINGS) {
            this.cODINGS = cODINGS;
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=0, ElementName="CODINGS")]
        [System.Xml.Serialization.XmlArrayItemAttribute("CODING", IsNullable=false)]
        public System.Collections.Generic.List<CODINGTYPE> CODINGS {
            get {
                return this.cODINGS;
            }
            set {
                if ((this.cODINGS != value)) {
                    this.cODINGS = value;
                }
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("ADDITIONAL-SIGNAL-INFORMATION-TYPE", Namespace="http://www.tornetec.de/ExpSWCfgFile/FlexRay")]
    [System.Xml.Serialization.XmlRootAttribute("ADDITIONAL-SIGNAL-INFORMATION-TYPE", Namespace="http://www.tornetec.de/ExpSWCfgFile/FlexRay", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
    
    public class ADDITIONALSIGNALINFORMATIONTYPE : ABSTRACTADDITIONALINFORMATIONTYPE {
        
        private string aLIVECOUNTERSTARTVALUE;
        
        private string aLIVECOUNTERSTOPVALUE;
        
        private string aLIVECOUNTERINCREMENT;
        
        public ADDITIONALSIGNALINFORMATIONTYPE() {
        }
        
        public ADDITIONALSIGNALINFORMATIONTYPE(string aLIVECOUNTERSTARTVALUE, string aLIVECOUNTERSTOPVALUE, string aLIVECOUNTERINCREMENT) {
            this.aLIVECOUNTERSTARTVALUE = aLIVECOUNTERSTARTVALUE;
            this.aLIVECOUNTERSTOPVALUE = aLIVECOUNTERSTOPVALUE;
            this.aLIVECOUNTERINCREMENT = aLIVECOUNTERINCREMENT;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ALIVE-COUNTER-START-VALUE", DataType="integer", Order=0)]
        public string ALIVECOUNTERSTARTVALUE {
            get {
                return this.aLIVECOUNTERSTARTVALUE;
            }
            set {
                if ((this.aLIVECOUNTERSTARTVALUE != value)) {
                    this.aLIVECOUNTERSTARTVALUE = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ALIVE-COUNTER-STOP-VALUE", DataType="integer", Order=1)]
        public string ALIVECOUNTERSTOPVALUE {
            get {
                return this.aLIVECOUNTERSTOPVALUE;
            }
            set {
                if ((this.aLIVECOUNTERSTOPVALUE != value)) {
                    this.aLIVECOUNTERSTOPVALUE = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ALIVE-COUNTER-INCREMENT", DataType="integer", Order=2)]
        public string ALIVECOUNTERINCREMENT {
            get {
                return this.aLIVECOUNTERINCREMENT;
            }
            set {
                if ((this.aLIVECOUNTERINCREMENT != value)) {
                    this.aLIVECOUNTERINCREMENT = value;
                }
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("ADDITIONAL-PDU-INFORMATION-TYPE", Namespace="http://www.tornetec.de/ExpSWCfgFile/FlexRay")]
    [System.Xml.Serialization.XmlRootAttribute("ADDITIONAL-PDU-INFORMATION-TYPE", Namespace="http://www.tornetec.de/ExpSWCfgFile/FlexRay", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
    
    public class ADDITIONALPDUINFORMATIONTYPE : ABSTRACTADDITIONALINFORMATIONTYPE {
        
        private bool iSSYNCPDU;
        
        private bool iSSTARTUPSYNCPDU;
        
        private ADDITIONALPDUINFORMATIONTYPETIMINGTYPE tIMINGTYPE;
        
        private ADDITIONALPDUINFORMATIONTYPEABSOLUTELYSCHEDULEDTIMINGREF aBSOLUTELYSCHEDULEDTIMINGREF;
        
        public ADDITIONALPDUINFORMATIONTYPE() {
        }
        
        public ADDITIONALPDUINFORMATIONTYPE(bool iSSYNCPDU, bool iSSTARTUPSYNCPDU, ADDITIONALPDUINFORMATIONTYPETIMINGTYPE tIMINGTYPE, ADDITIONALPDUINFORMATIONTYPEABSOLUTELYSCHEDULEDTIMINGREF aBSOLUTELYSCHEDULEDTIMINGREF) {
            this.iSSYNCPDU = iSSYNCPDU;
            this.iSSTARTUPSYNCPDU = iSSTARTUPSYNCPDU;
            this.tIMINGTYPE = tIMINGTYPE;
            this.aBSOLUTELYSCHEDULEDTIMINGREF = aBSOLUTELYSCHEDULEDTIMINGREF;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("IS-SYNC-PDU", Order=0)]
        public bool ISSYNCPDU {
            get {
                return this.iSSYNCPDU;
            }
            set {
                if ((this.iSSYNCPDU != value)) {
                    this.iSSYNCPDU = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("IS-START-UP-SYNC-PDU", Order=1)]
        public bool ISSTARTUPSYNCPDU {
            get {
                return this.iSSTARTUPSYNCPDU;
            }
            set {
                if ((this.iSSTARTUPSYNCPDU != value)) {
                    this.iSSTARTUPSYNCPDU = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("TIMING-TYPE", Order=2)]
        public ADDITIONALPDUINFORMATIONTYPETIMINGTYPE TIMINGTYPE {
            get {
                return this.tIMINGTYPE;
            }
            set {
                if ((this.tIMINGTYPE != value)) {
                    this.tIMINGTYPE = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ABSOLUTELY-SCHEDULED-TIMING-REF", Order=3)]
        public ADDITIONALPDUINFORMATIONTYPEABSOLUTELYSCHEDULEDTIMINGREF ABSOLUTELYSCHEDULEDTIMINGREF {
            get {
                return this.aBSOLUTELYSCHEDULEDTIMINGREF;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("ABSOLUTELYSCHEDULEDTIMINGREF");
                }
                if ((this.aBSOLUTELYSCHEDULEDTIMINGREF != value)) {
                    this.aBSOLUTELYSCHEDULEDTIMINGREF = value;
                }
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("ABSOLUTELY-SCHEDULED-TIMING-TYPE", Namespace="http://www.tornetec.de/ExpSWCfgFile/FlexRay")]
    [System.Xml.Serialization.XmlRootAttribute("ABSOLUTELY-SCHEDULED-TIMING-TYPE", Namespace="http://www.tornetec.de/ExpSWCfgFile/FlexRay", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
    
    public class ABSOLUTELYSCHEDULEDTIMINGTYPE {
        
        private short bASECYCLE;
        
        private short cYCLEREPETITION;
        
        private string sLOTID;
        
        private string iD;
        
        public ABSOLUTELYSCHEDULEDTIMINGTYPE() {
        }
        
        public ABSOLUTELYSCHEDULEDTIMINGTYPE(short bASECYCLE, short cYCLEREPETITION, string sLOTID, string iD) {
            this.bASECYCLE = bASECYCLE;
            this.cYCLEREPETITION = cYCLEREPETITION;
            this.sLOTID = sLOTID;
            this.iD = iD;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("BASE-CYCLE", Order=0)]
        public short BASECYCLE {
            get {
                return this.bASECYCLE;
            }
            set {
                if ((this.bASECYCLE != value)) {
                    this.bASECYCLE = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("CYCLE-REPETITION", Order=1)]
        public short CYCLEREPETITION {
            get {
                return this.cYCLEREPETITION;
            }
            set {
                if ((this.cYCLEREPETITION != value)) {
                    this.cYCLEREPETITION = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("SLOT-ID", DataType="integer", Order=2)]
        public string SLOTID {
            get {
                return this.sLOTID;
            }
            set {
                if ((this.sLOTID != value)) {
                    this.sLOTID = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID", AttributeName="ID")]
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
