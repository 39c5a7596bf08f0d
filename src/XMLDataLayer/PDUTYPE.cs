namespace torneTec.FlexRayMM.ExpSwCfgFileGenerator.XMLDataLayer {
    using System;
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.ComponentModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PDU-TYPE", Namespace="http://www.tornetec.de/ExpSWCfgFile")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class PDUTYPE : NAMEDELEMENTTYPE {
        
        private uint itemField;
        
        private ItemChoiceType1 itemElementNameField;
        
        private PDUTYPEEPDUTYPE ePDUTYPEField;
        
        private System.Collections.Generic.List<SIGNALINSTANCETYPE> sIGNALINSTANCESField;
        
        private System.Collections.Generic.List<MULTIPLEXERTYPE> mULTIPLEXERField;
        
        public PDUTYPE() {
        }
        
        public PDUTYPE(uint item, ItemChoiceType1 itemElementName, PDUTYPEEPDUTYPE ePDUTYPE, System.Collections.Generic.List<SIGNALINSTANCETYPE> sIGNALINSTANCES, System.Collections.Generic.List<MULTIPLEXERTYPE> mULTIPLEXER) {
            this.itemField = item;
            this.itemElementNameField = itemElementName;
            this.ePDUTYPEField = ePDUTYPE;
            this.sIGNALINSTANCESField = sIGNALINSTANCES;
            this.mULTIPLEXERField = mULTIPLEXER;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("BIT-LENGTH", typeof(uint), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("BYTE-LENGTH", typeof(uint), Order=0)]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public uint Item {
            get {
                return this.itemField;
            }
            set {
                if ((this.itemField != value)) {
                    this.itemField = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType1 ItemElementName {
            get {
                return this.itemElementNameField;
            }
            set {
                if ((this.itemElementNameField != value)) {
                    this.itemElementNameField = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("E-PDU-TYPE", Order=2)]
        public PDUTYPEEPDUTYPE EPDUTYPE {
            get {
                return this.ePDUTYPEField;
            }
            set {
                if ((this.ePDUTYPEField != value)) {
                    this.ePDUTYPEField = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute("SIGNAL-INSTANCES", Order=3)]
        [System.Xml.Serialization.XmlArrayItemAttribute("SIGNAL-INSTANCE", IsNullable=false)]
        public System.Collections.Generic.List<SIGNALINSTANCETYPE> SIGNALINSTANCES {
            get {
                return this.sIGNALINSTANCESField;
            }
            set {
                if ((this.sIGNALINSTANCESField != value)) {
                    this.sIGNALINSTANCESField = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("MULTIPLEXER", Order=4)]
        public System.Collections.Generic.List<MULTIPLEXERTYPE> MULTIPLEXER {
            get {
                return this.mULTIPLEXERField;
            }
            set {
                if ((this.mULTIPLEXERField != value)) {
                    this.mULTIPLEXERField = value;
                }
            }
        }
    }
}
