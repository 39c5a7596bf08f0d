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
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VARIATIONINFOTYPE))]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ABSTRACT-VARIATION-INFO-TYPE", Namespace="http://www.tornetec.de/ExpSWCfgFile")]
    [System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public abstract class ABSTRACTVARIATIONINFOTYPE {
        
        private string gUIDField;
        
        private COMMATRIXFILEINFOTYPE cOMMATRIXFILEINFOField;
        
        /// <remarks/>
        public ABSTRACTVARIATIONINFOTYPE() {
        }
        
        public ABSTRACTVARIATIONINFOTYPE(string gUID, COMMATRIXFILEINFOTYPE cOMMATRIXFILEINFO) {
            this.gUIDField = gUID;
            this.cOMMATRIXFILEINFOField = cOMMATRIXFILEINFO;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0, ElementName="GUID")]
        public string GUID {
            get {
                return this.gUIDField;
            }
            set {
                if (this.gUIDField != value) {
                    this.gUIDField = value;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("COM-MATRIX-FILE-INFO", Order=1)]
        public COMMATRIXFILEINFOTYPE COMMATRIXFILEINFO {
            get {
                return this.cOMMATRIXFILEINFOField;
            }
            set {
                if (value == null) {
                    throw new System.ArgumentNullException("COMMATRIXFILEINFO");
                }
                if ((this.cOMMATRIXFILEINFOField != value)) {
                    this.cOMMATRIXFILEINFOField = value;
                }
            }
        }
    }
}
