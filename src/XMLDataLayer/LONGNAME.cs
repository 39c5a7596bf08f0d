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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.tornetec.de/commonDataTypeObjects", TypeName="LONGNAME")]
    [System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class LONGNAME {
        
        private string tYPEField;
        
        private string valueField;
        
        /// <remarks/>
        public LONGNAME() {
        }
        
        public LONGNAME(string tYPE, string value) {
            this.tYPEField = tYPE;
            this.valueField = value;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="NMTOKEN", AttributeName="TYPE")]
        public string TYPE {
            get {
                return this.tYPEField;
            }
            set {
                if (this.tYPEField != value)
                {
                    this.tYPEField = value;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                if (this.valueField != value)
                {
                    this.valueField = value; 
                }
            }
        }
    }
}
