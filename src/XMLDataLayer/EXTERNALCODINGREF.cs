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
    [System.Xml.Serialization.XmlRootAttribute("EXTERNAL-CODING-REF", Namespace="http://www.tornetec.de/ExpSWCfgFile/FlexRay", IsNullable=false)]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.tornetec.de/ExpSWCfgFile/FlexRay", TypeName="EXTERNALCODINGREF")]
    [System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class EXTERNALCODINGREF {
        
        private string iDREFField;
        
        /// <remarks/>
        public EXTERNALCODINGREF() {
        }
        
        public EXTERNALCODINGREF(string iDREF) {
            this.iDREFField = iDREF;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ID-REF", DataType="IDREF")]
        public string IDREF {
            get {
                return this.iDREFField;
            }
            set {
                if (this.iDREFField != value)
                {
                    this.iDREFField = value; 
                }
            }
        }
    }
}
