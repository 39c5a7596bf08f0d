using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Collections.Generic;

namespace torneTec.FlexRayMM.ExpSwCfgFileGenerator.XMLDataLayer
{
    using XmlSerializer = System.Xml.Serialization.XmlSerializer;
}

namespace torneTec.FlexRayMM.ExpSwCfgFileGenerator.XMLDataLayer
{
    [Serializable]
    [GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.tornetec.de/commonDataTypeObjects", TypeName = "COMPUMETHODCOMPUINTERNALTOPHYSCOMPUSCALE")]
    [TypeConverterAttribute(typeof(ExpandableObjectConverter))]
    public class COMPUMETHODCOMPUINTERNALTOPHYSCOMPUSCALE
    {
        string mASKField;

        List<DESC> dESCField;

        EINTERVALTYPE lOWERLIMITField;

        EINTERVALTYPE uPPERLIMITField;

        object itemField;
        public COMPUMETHODCOMPUINTERNALTOPHYSCOMPUSCALE()
        {
        }

        public COMPUMETHODCOMPUINTERNALTOPHYSCOMPUSCALE(string mASK, List<DESC> dESC, EINTERVALTYPE lOWERLIMIT, EINTERVALTYPE uPPERLIMIT, object item)
        {
            this.mASKField = mASK;
            this.dESCField = dESC;
            this.lOWERLIMITField = lOWERLIMIT;
            this.uPPERLIMITField = uPPERLIMIT;
            this.itemField = item;
        }

        [XmlElement(Order = 0, ElementName = "MASK")]
        public string MASK
        {
            get
            {
                return this.mASKField;
            }
            set
            {
                if ((this.mASKField != value))
                {
                    this.mASKField = value;
                }
            }
        }

        [XmlElement("DESC", Order = 1)]
        public List<DESC> DESC
        {
            get
            {
                return this.dESCField;
            }
            set
            {
                if ((this.dESCField != value))
                {
                    this.dESCField = value;
                }
            }
        }

        [XmlElement("LOWER-LIMIT", Order = 2)]
        public EINTERVALTYPE LOWERLIMIT
        {
            get
            {
                return this.lOWERLIMITField;
            }
            set
            {
                if ((value == null))
                {
                    throw new System.ArgumentNullException("LOWERLIMIT");
                }
                if ((this.lOWERLIMITField != value))
                {
                    this.lOWERLIMITField = value;
                }
            }
        }

        [XmlElement("UPPER-LIMIT", Order = 3)]
        public EINTERVALTYPE UPPERLIMIT
        {
            get
            {
                return this.uPPERLIMITField;
            }
            set
            {
                if ((value == null))
                {
                    throw new System.ArgumentNullException("UPPERLIMIT");
                }
                if ((this.uPPERLIMITField != value))
                {
                    this.uPPERLIMITField = value;
                }
            }
        }

        [XmlElement("COMPU-RATIONAL-COEFFS", typeof(COMPUMETHODCOMPUINTERNALTOPHYSCOMPUSCALECOMPURATIONALCOEFFS), Order = 4)]
        [XmlElement("COMPU-CONST", typeof(COMPUMETHODCOMPUINTERNALTOPHYSCOMPUSCALECOMPUCONST), Order = 4)]
        [XmlElement("COMPU-GENERIC-MATH", typeof(string), Order = 4)]
        public object Item
        {
            get
            {
                return this.itemField;
            }
            set
            {
                if ((this.itemField != value))
                {
                    this.itemField = value;
                }
            }
        }
    }
}
