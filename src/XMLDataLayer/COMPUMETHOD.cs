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
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.tornetec.de/commonDataTypeObjects", TypeName = "COMPUMETHOD")]
    [TypeConverterAttribute(typeof(ExpandableObjectConverter))]
    public class COMPUMETHOD
    {
        string sHORTNAMEField;

        List<LONGNAME> lONGNAMEField;

        List<DESC> dESCField;

        COMPUMETHODCATEGORY cATEGORYField;

        List<SCALECONSTRTYPESCALECONSTR> pHYSCONSTRSField;

        List<SCALECONSTRTYPESCALECONSTR> iNTERNALCONSTRSField;

        COMPUMETHODCOMPUINTERNALTOPHYS cOMPUINTERNALTOPHYSField;

        string uNITField;
        public COMPUMETHOD()
        {
        }

        public COMPUMETHOD(string sHORTNAME, List<LONGNAME> lONGNAME, List<DESC> dESC, COMPUMETHODCATEGORY cATEGORY, List<SCALECONSTRTYPESCALECONSTR> pHYSCONSTRS, List<SCALECONSTRTYPESCALECONSTR> iNTERNALCONSTRS, COMPUMETHODCOMPUINTERNALTOPHYS cOMPUINTERNALTOPHYS, string uNIT)
        {
            this.sHORTNAMEField = sHORTNAME;
            this.lONGNAMEField = lONGNAME;
            this.dESCField = dESC;
            this.cATEGORYField = cATEGORY;
            this.pHYSCONSTRSField = pHYSCONSTRS;
            this.iNTERNALCONSTRSField = iNTERNALCONSTRS;
            this.cOMPUINTERNALTOPHYSField = cOMPUINTERNALTOPHYS;
            this.uNITField = uNIT;
        }

        [XmlElement("SHORT-NAME", Order = 0)]
        public string SHORTNAME
        {
            get
            {
                return this.sHORTNAMEField;
            }
            set
            {
                if ((this.sHORTNAMEField != value))
                {
                    this.sHORTNAMEField = value;
                }
            }
        }

        [XmlElement("LONG-NAME", Order = 1)]
        public List<LONGNAME> LONGNAME
        {
            get
            {
                return this.lONGNAMEField;
            }
            set
            {
                if ((this.lONGNAMEField != value))
                {
                    this.lONGNAMEField = value;
                }
            }
        }

        [XmlElement("DESC", Order = 2)]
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

        [XmlElement(Order = 3, ElementName = "CATEGORY")]
        public COMPUMETHODCATEGORY CATEGORY
        {
            get
            {
                return this.cATEGORYField;
            }
            set
            {
                if ((this.cATEGORYField != value))
                {
                    this.cATEGORYField = value;
                }
            }
        }

        [XmlArray("PHYS-CONSTRS", Order = 4)]
        [XmlArrayItem("SCALE-CONSTR", IsNullable = false)]
        public List<SCALECONSTRTYPESCALECONSTR> PHYSCONSTRS
        {
            get
            {
                return this.pHYSCONSTRSField;
            }
            set
            {
                if ((this.pHYSCONSTRSField != value))
                {
                    this.pHYSCONSTRSField = value;
                }
            }
        }

        [XmlArray("INTERNAL-CONSTRS", Order = 5)]
        [XmlArrayItem("SCALE-CONSTR", IsNullable = false)]
        public List<SCALECONSTRTYPESCALECONSTR> INTERNALCONSTRS
        {
            get
            {
                return this.iNTERNALCONSTRSField;
            }
            set
            {
                if ((this.iNTERNALCONSTRSField != value))
                {
                    this.iNTERNALCONSTRSField = value;
                }
            }
        }

        [XmlElement("COMPU-INTERNAL-TO-PHYS", Order = 6)]
        public COMPUMETHODCOMPUINTERNALTOPHYS COMPUINTERNALTOPHYS
        {
            get
            {
                return this.cOMPUINTERNALTOPHYSField;
            }
            set
            {
                if ((value == null))
                {
                    throw new System.ArgumentNullException("COMPUINTERNALTOPHYS");
                }
                if ((this.cOMPUINTERNALTOPHYSField != value))
                {
                    this.cOMPUINTERNALTOPHYSField = value;
                }
            }
        }

        [XmlElement(Order = 7, ElementName = "UNIT")]
        public string UNIT
        {
            get
            {
                return this.uNITField;
            }
            set
            {
                if ((this.uNITField != value))
                {
                    this.uNITField = value;
                }
            }
        }
    }
}
