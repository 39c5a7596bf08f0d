using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace torneTec.FlexRayMM.ExpSwCfgFileGenerator.XMLDataLayer
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.tornetec.de/commonDataTypeObjects", TypeName="CODEDTYPE")]
    [System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class CODEDTYPE {
        
        private uint[] itemsField;
        
        private ItemsChoiceType[] itemsElementNameField;
        
        private PHYSICALTYPEBASEDATATYPE bASEDATATYPEField;
        
        private bool bASEDATATYPEFieldSpecified;
        
        private CODEDTYPECATEGORY cATEGORYField;
        
        private CODEDTYPEENCODING eNCODINGField;
        
        private bool eNCODINGFieldSpecified;
        
        /// <remarks/>
        public CODEDTYPE() {
        }

        public CODEDTYPE(uint[] items, ItemsChoiceType[] itemsElementName, PHYSICALTYPEBASEDATATYPE bASEDATATYPE, bool bASEDATATYPESpecified, CODEDTYPECATEGORY cATEGORY, CODEDTYPEENCODING eNCODING, bool eNCODINGSpecified)
        {
            this.itemsField = items;
            this.itemsElementNameField = itemsElementName;
            this.bASEDATATYPEField = bASEDATATYPE;
            this.bASEDATATYPEFieldSpecified = bASEDATATYPESpecified;
            this.cATEGORYField = cATEGORY;
            this.eNCODINGField = eNCODING;
            this.eNCODINGFieldSpecified = eNCODINGSpecified;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("MAX-LENGTH", typeof(uint), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("BIT-LENGTH", typeof(uint), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("MIN-LENGTH", typeof(uint), Order=0)]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public uint[] Items {
            get {
                return this.itemsField;
            }
            set {
                if ((this.itemsField != value)) {
                    this.itemsField = value;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName", Order=1)]
        public ItemsChoiceType[] ItemsElementName {
            get {
                return this.itemsElementNameField;
            }
            set {
                if ((this.itemsElementNameField != value)) {
                    this.itemsElementNameField = value;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, AttributeName="BASE-DATA-TYPE")]
        public PHYSICALTYPEBASEDATATYPE BASEDATATYPE {
            get {
                return this.bASEDATATYPEField;
            }
            set {
                if ((this.bASEDATATYPEField != value))
                {
                    this.bASEDATATYPEField = value;
                }
                this.bASEDATATYPEFieldSpecified = true;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BASEDATATYPESpecified {
            get {
                return this.bASEDATATYPEFieldSpecified;
            }
            set {
                if ((this.bASEDATATYPEFieldSpecified != value))
                {
                    this.bASEDATATYPEFieldSpecified = value;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="CATEGORY")]
        public CODEDTYPECATEGORY CATEGORY {
            get {
                return this.cATEGORYField;
            }
            set {
                if ((this.cATEGORYField != value))
                {
                    this.cATEGORYField = value;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="ENCODING")]
        public CODEDTYPEENCODING ENCODING {
            get {
                return this.eNCODINGField;
            }
            set {
                if ((this.eNCODINGField != value))
                {
                    this.eNCODINGField = value;
                }
                this.eNCODINGFieldSpecified = true;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ENCODINGSpecified {
            get {
                return this.eNCODINGFieldSpecified;
            }
            set {
                if ((this.eNCODINGFieldSpecified != value))
                {
                    this.eNCODINGFieldSpecified = value;
                }
            }
        }
    }
}
