using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.tornetec.de/commonDataTypeObjects", TypeName="COMPUMETHODS")]
    [System.Xml.Serialization.XmlRootAttribute("COMPU-METHODS", Namespace="http://www.tornetec.de/commonDataTypeObjects", IsNullable=false)]
    [System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class COMPUMETHODS {
        
        private System.Collections.Generic.List<COMPUMETHOD> cOMPUMETHODField;
        
        /// <remarks/>
        public COMPUMETHODS() {
        }
        
        public COMPUMETHODS(System.Collections.Generic.List<COMPUMETHOD> cOMPUMETHOD) {
            this.cOMPUMETHODField = cOMPUMETHOD;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("COMPU-METHOD", Order=0)]
        public System.Collections.Generic.List<COMPUMETHOD> COMPUMETHOD {
            get {
                return this.cOMPUMETHODField;
            }
            set {
                if ((this.cOMPUMETHODField != value))
                {
                    this.cOMPUMETHODField = value;
                }
            }
        }
    }
}
