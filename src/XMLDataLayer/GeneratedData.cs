namespace torneTec.FlexRayMM.ExpSwCfgFileGenerator.XMLDataLayer {
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// <para xml:lang="en">Defines protocol-specific variation information, such as unique
    /// identifiers, information about the built-in tools, and their
    /// version numbers and selected options. This is needed to ensure
    /// completed conformity of the added protocol-specific information,
    /// in particular CRCs, to the containing query-relevant data.
    ///</para><para xml:lang="de">Die protokoll-spezifischen Variantenkenndaten.
    ///</para>
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="VARIATION-INFO-TYPE", Namespace="http://www.tornetec.de/ExpSWCfgFile/FlexRay")]
    [System.Xml.Serialization.XmlRootAttribute("VARIATION-INFO-TYPE", Namespace="http://www.tornetec.de/ExpSWCfgFile/FlexRay", IsNullable=true)]
    public class VARIATIONINFOTYPE : ABSTRACTVARIATIONINFOTYPE {
        
        private bool cONTAINSCOMMONELEMENTS;
        
        private string sELECTEDIOBOARD;
        
        private string sELECTEDPROCESSORBOARD;
        
        /// <remarks/>
        public VARIATIONINFOTYPE() {
            this.CONTAINSCOMMONELEMENTS = false;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CONTAINS-COMMON-ELEMENTS", Order=0)]
        public bool CONTAINSCOMMONELEMENTS {
            get {
                return this.cONTAINSCOMMONELEMENTS;
            }
            set {
                if ((this.cONTAINSCOMMONELEMENTS != value)) {
                    this.cONTAINSCOMMONELEMENTS = value;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SELECTED-IO-BOARD", Order=1)]
        public string SELECTEDIOBOARD {
            get {
                return this.sELECTEDIOBOARD;
            }
            set {
                if ((this.sELECTEDIOBOARD != value)) {
                    this.sELECTEDIOBOARD = value;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SELECTED-PROCESSOR-BOARD", Order=2)]
        public string SELECTEDPROCESSORBOARD {
            get {
                return this.sELECTEDPROCESSORBOARD;
            }
            set {
                if ((this.sELECTEDPROCESSORBOARD != value)) {
                    this.sELECTEDPROCESSORBOARD = value;
                }
            }
        }
    }
    
    /// <summary>
    /// <para xml:lang="en">Reference to a signal instance.
    ///</para><para xml:lang="de">Referenz auf eine Signalinstanz.
    ///</para>
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, TypeName="SIGNALINSTANCEREF", Namespace="http://www.tornetec.de/ExpSWCfgFile")]
    [System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SIGNALINSTANCEREF {
        
        private string iDREF;
        
        /// <remarks/>
        public SIGNALINSTANCEREF() {
        }
        
        /// <remarks/>
        public SIGNALINSTANCEREF(string iDREF) {
            this.iDREF = iDREF;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute("ID-REF", DataType="IDREF")]
        public string IDREF {
            get {
                return this.iDREF;
            }
            set {
                if ((this.iDREF != value)) {
                    this.iDREF = value;
                }
            }
        }
    }
    
    /// <summary>
    /// <para xml:lang="en">Table of trace entries for received PDUs.
    ///</para><para xml:lang="de">Tabelle der Trace-Einträge für empfangene PDUs.
    ///</para>
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("PDU-TRC-ENTRIES-RX", Namespace="http://www.tornetec.de/ExpSWCfgFile/FlexRay", IsNullable=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PDU-TRC-ENTRIES-RX", Namespace="http://www.tornetec.de/ExpSWCfgFile/FlexRay")]
    [System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class PDUTRCENTRIESRX : ABSTRACTTRCENTRIESTYPE {
        
        private PDUTRCCRCGROUPRX cRCGROUPField;
        
        private PDUTRCUPDATEBITGROUPRX uPDATEBITGROUPField;
        
        private PDUTRCSTATUSGROUPRX sTATUSGROUPField;
        
        private PDUTRCRAWDATAGROUPRX rAWDATAGROUPField;
        
        /// <remarks/>
        public PDUTRCENTRIESRX() {
        }
        
        /// <remarks/>
        public PDUTRCENTRIESRX(PDUTRCCRCGROUPRX cRCGROUP, PDUTRCUPDATEBITGROUPRX uPDATEBITGROUP, PDUTRCSTATUSGROUPRX sTATUSGROUP, PDUTRCRAWDATAGROUPRX rAWDATAGROUP) {
            this.cRCGROUPField = cRCGROUP;
            this.uPDATEBITGROUPField = uPDATEBITGROUP;
            this.sTATUSGROUPField = sTATUSGROUP;
            this.rAWDATAGROUPField = rAWDATAGROUP;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CRC-GROUP", Order=0)]
        public PDUTRCCRCGROUPRX CRCGROUP {
            get {
                return this.cRCGROUPField;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("CRCGROUP");
                }
                if (((object)this.cRCGROUPField != (object)value)) {
                    this.cRCGROUPField = value;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("UPDATE-BIT-GROUP", Order=1)]
        public PDUTRCUPDATEBITGROUPRX UPDATEBITGROUP {
            get {
                return this.uPDATEBITGROUPField;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("UPDATEBITGROUP");
                }
                if (((object)this.uPDATEBITGROUPField != (object)value)) {
                    this.uPDATEBITGROUPField = value;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("STATUS-GROUP", Order=2)]
        public PDUTRCSTATUSGROUPRX STATUSGROUP {
            get {
                return this.sTATUSGROUPField;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("STATUSGROUP");
                }
                if (((object)this.sTATUSGROUPField != (object)value)) {
                    this.sTATUSGROUPField = value;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("RAW-DATA-GROUP", Order=3)]
        public PDUTRCRAWDATAGROUPRX RAWDATAGROUP {
            get {
                return this.rAWDATAGROUPField;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("RAWDATAGROUP");
                }
                if (((object)this.rAWDATAGROUPField != (object)value)) {
                    this.rAWDATAGROUPField = value;
                }
            }
        }
    }
    
    /// <summary>
    /// <para xml:lang="en">Contains information about one COM matrix file.
    ///</para><para xml:lang="de">Informationen über eine COM-Matrixdatei.
    ///</para>
    /// </summary>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="COM-MATRIX-FILE-INFO-TYPE", Namespace="http://www.tornetec.de/ExpSWCfgFile")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class COMMATRIXFILEINFOTYPE {
        
        private string cOMMATRIXFILENAME;
        
        private string aBSOLUTEFILEPATH;
        
        /// <remarks/>
        public COMMATRIXFILEINFOTYPE() {
        }
        
        /// <remarks/>
        public COMMATRIXFILEINFOTYPE(string cOMMATRIXFILENAME, string aBSOLUTEFILEPATH) {
            this.cOMMATRIXFILENAME = cOMMATRIXFILENAME;
            this.aBSOLUTEFILEPATH = aBSOLUTEFILEPATH;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("COM-MATRIX-FILE-NAME", Order=0)]
        public string COMMATRIXFILENAME {
            get {
                return this.cOMMATRIXFILENAME;
            }
            set {
                if ((this.cOMMATRIXFILENAME != value)) {
                    this.cOMMATRIXFILENAME = value;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ABSOLUTE-FILE-PATH", Order=1)]
        public string ABSOLUTEFILEPATH {
            get {
                return this.aBSOLUTEFILEPATH;
            }
            set {
                if ((this.aBSOLUTEFILEPATH != value)) {
                    this.aBSOLUTEFILEPATH = value;
                }
            }
        }
    }
    
    /// <summary>
    /// <para xml:lang="en">Type for enumerating the possible timing types of a PDU.
    ///</para><para xml:lang="de">Zeitverhalten der PDU.
    ///</para>
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.tornetec.de/ExpSWCfgFile/FlexRay", TypeName="ADDITIONALPDUINFORMATIONTYPETIMINGTYPE")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    public enum ADDITIONALPDUINFORMATIONTYPETIMINGTYPE {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute(Name="STATIC")]
        STATIC,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute(Name="DYNAMIC")]
        DYNAMIC,
    }
    
    /// <summary>
    /// <para xml:lang="en">Type for enumerating the possible names of flexray channels.
    ///</para><para xml:lang="de">Enumteration möglicher Kanalnamen.
    ///</para>
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.tornetec.de/ExpSWCfgFile/FlexRay", TypeName="CHANNELTYPEFLEXRAYCHANNELNAME")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    public enum CHANNELTYPEFLEXRAYCHANNELNAME {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute(Name="A")]
        A,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute(Name="B")]
        B,
    }
    
    /// <summary>
    /// Allows to enumerate the base data types of a coded type.
    /// </summary>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.tornetec.de/commonDataTypeObjects", TypeName="CODEDTYPEBASEDATATYPE")]
    public enum CODEDTYPEBASEDATATYPE {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute(Name="A_UINT8")]
        A_UINT8,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute(Name="A_INT8")]
        A_INT8,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute(Name="A_UINT16")]
        A_UINT16,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute(Name="A_INT16")]
        A_INT16,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute(Name="A_UINT32")]
        A_UINT32,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute(Name="A_INT32")]
        A_INT32,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute(Name="A_UINT64")]
        A_UINT64,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute(Name="A_INT64")]
        A_INT64,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute(Name="A_FLOAT32")]
        A_FLOAT32,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute(Name="A_FLOAT64")]
        A_FLOAT64,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute(Name="A_ASCIISTRING")]
        A_ASCIISTRING,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute(Name="A_UNICODE2STRING")]
        A_UNICODE2STRING,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute(Name="A_BYTEFIELD")]
        A_BYTEFIELD,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute(Name="A_BITFIELD")]
        A_BITFIELD,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute(Name="OTHER")]
        OTHER,
    }
    
    /// <summary>
    /// <para xml:lang="en">Type for enumerating the possible length categories of a coded type.
    ///</para><para xml:lang="de">Typ für die Enumeration der Längenkategorien.
    ///</para>
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.tornetec.de/commonDataTypeObjects", TypeName="CODEDTYPECATEGORY")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    public enum CODEDTYPECATEGORY {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("LEADING-LENGTH-INFO-TYPE")]
        LEADINGLENGTHINFOTYPE,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("END-OF-PDU")]
        ENDOFPDU,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("MIN-MAX-LENGTH-TYPE")]
        MINMAXLENGTHTYPE,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("STANDARD-LENGTH-TYPE")]
        STANDARDLENGTHTYPE,
    }
    
    /// <summary>
    /// Defines the possible encodings scenarios for signals.
    /// </summary>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.tornetec.de/commonDataTypeObjects", TypeName="CODEDTYPEENCODING")]
    public enum CODEDTYPEENCODING {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute(Name="SIGNED")]
        SIGNED,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute(Name="UNSIGNED")]
        UNSIGNED,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute(Name="BIT")]
        BIT,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("IEEE-FLOATING-TYPE")]
        IEEEFLOATINGTYPE,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute(Name="BCD")]
        BCD,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("DSP-FRACTIONAL")]
        DSPFRACTIONAL,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute(Name="SM")]
        SM,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("BCD-P")]
        BCDP,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("BCD-UP")]
        BCDUP,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1C")]
        Item1C,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2C")]
        Item2C,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("UTF-8")]
        UTF8,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("UCS-2")]
        UCS2,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("ISO-8859-1")]
        ISO88591,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("ISO-8859-2")]
        ISO88592,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("WINDOWS-1252")]
        WINDOWS1252,
    }
    
    /// <summary>
    /// Allows to enumerate the categories of computation methods.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.tornetec.de/commonDataTypeObjects", TypeName="COMPUMETHODCATEGORY")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    public enum COMPUMETHODCATEGORY {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute(Name="IDENTICAL")]
        IDENTICAL,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute(Name="LINEAR")]
        LINEAR,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("SCALE-LINEAR")]
        SCALELINEAR,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute(Name="TEXTTABLE")]
        TEXTTABLE,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("BITFIELD-TEXTTABLE")]
        BITFIELDTEXTTABLE,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("TAB-NOINTP")]
        TABNOINTP,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute(Name="FORMULA")]
        FORMULA,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("SCALE-LINEAR-TEXTTABLE")]
        SCALELINEARTEXTTABLE,
    }
    
    /// <summary>
    /// Defines the way the interval is treated.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.tornetec.de/commonDataTypeObjects", TypeName="EINTERVALTYPEINTERVALTYPE")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    public enum EINTERVALTYPEINTERVALTYPE {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute(Name="OPEN")]
        OPEN,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute(Name="CLOSED")]
        CLOSED,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute(Name="INFINITE")]
        INFINITE,
    }
    
    /// <summary>
    /// Type for enumerating the possible types of frames.
    /// </summary>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.tornetec.de/ExpSWCfgFile", TypeName="FRAMETYPEEFRAMETYPE")]
    public enum FRAMETYPEEFRAMETYPE {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute(Name="APPLICATION")]
        APPLICATION,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute(Name="BAP")]
        BAP,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("DIAG-REQUEST")]
        DIAGREQUEST,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("DIAG-RESPONSE")]
        DIAGRESPONSE,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("DIAG-STATE")]
        DIAGSTATE,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute(Name="NM")]
        NM,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute(Name="OTHER")]
        OTHER,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute(Name="SERVICE")]
        SERVICE,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute(Name="TPL")]
        TPL,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute(Name="XCP_PRE_CONFIGURED")]
        XCP_PRE_CONFIGURED,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute(Name="XCP_RUNTIME_CONFIGURED")]
        XCP_RUNTIME_CONFIGURED,
    }
    
    /// <summary>
    /// <para xml:lang="en">Choice between the software enable and the transmission enable element.
    ///</para><para xml:lang="de">Auswahl zwischen SW-Freigabe und Sendefreigabe.
    ///</para>
    /// </summary>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.tornetec.de/ExpSWCfgFile/FlexRay", IncludeInSchema=false, TypeName="ItemChoiceType")]
    public enum ItemChoiceType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("SW-ENABLE")]
        SWENABLE,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("TX-ENABLE")]
        TXENABLE,
    }
    
    /// <summary>
    /// Allows to enumerate the different methods to determine the length of a PDU.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.tornetec.de/ExpSWCfgFile", IncludeInSchema=false, TypeName="ItemChoiceType1")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    public enum ItemChoiceType1 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("BIT-LENGTH")]
        BITLENGTH,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("BYTE-LENGTH")]
        BYTELENGTH,
    }
    
    /// <summary>
    /// Allows to enumerate, depending on the length category, the underlying XML element.
    /// </summary>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.tornetec.de/commonDataTypeObjects", IncludeInSchema=false, TypeName="ItemsChoiceType")]
    public enum ItemsChoiceType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("BIT-LENGTH")]
        BITLENGTH,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("MAX-LENGTH")]
        MAXLENGTH,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("MIN-LENGTH")]
        MINLENGTH,
    }
    
    /// <summary>
    /// <para xml:lang="en">Type for enumerating the possible types of PDUs.
    ///</para><para xml:lang="de">Typ der PDUs.
    ///</para>
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.tornetec.de/ExpSWCfgFile", TypeName="PDUTYPEEPDUTYPE")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    public enum PDUTYPEEPDUTYPE {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute(Name="APPLICATION")]
        APPLICATION,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute(Name="BAP")]
        BAP,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("DIAG-REQUEST")]
        DIAGREQUEST,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("DIAG-RESPONSE")]
        DIAGRESPONSE,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("DIAG-STATE")]
        DIAGSTATE,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute(Name="NM")]
        NM,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute(Name="OTHER")]
        OTHER,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute(Name="SERVICE")]
        SERVICE,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute(Name="TPL")]
        TPL,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute(Name="XCP_PRE_CONFIGURED")]
        XCP_PRE_CONFIGURED,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute(Name="XCP_RUNTIME_CONFIGURED")]
        XCP_RUNTIME_CONFIGURED,
    }
}
