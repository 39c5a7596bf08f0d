namespace torneTec.FlexRayMM.ExpSwCfgFileGenerator.XMLDataLayer
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "COMPUMETHODCOMPUINTERNALTOPHYS", AnonymousType = true, Namespace = "http://www.tornetec.de/commonDataTypeObjects")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class COMPUMETHODCOMPUINTERNALTOPHYS
    {

        private List<COMPUMETHODCOMPUINTERNALTOPHYSCOMPUSCALE> cOMPUSCALESField;

        public COMPUMETHODCOMPUINTERNALTOPHYS()
        {
        }

        public COMPUMETHODCOMPUINTERNALTOPHYS(List<COMPUMETHODCOMPUINTERNALTOPHYSCOMPUSCALE> cOMPUSCALES)
        {
            this.cOMPUSCALESField = cOMPUSCALES;
        }
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute("COMPU-SCALES", Order = 0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("COMPU-SCALE", IsNullable = false)]
        public List<COMPUMETHODCOMPUINTERNALTOPHYSCOMPUSCALE> COMPUSCALES
        {
            get
            {
                return this.cOMPUSCALESField;
            }
            set
            {
                if (!object.ReferenceEquals(this.cOMPUSCALESField, value))
                {
                    this.cOMPUSCALESField = value;
                }
            }
        }
    }
}
