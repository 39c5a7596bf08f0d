using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System;
using System.Xml;
using System.Xml.Serialization;

namespace torneTec.FlexRayMM.ExpSwCfgFileGenerator.XMLDataLayer
{
    using XmlSerializer = System.Xml.Serialization.XmlSerializer;
}

namespace torneTec.FlexRayMM.ExpSwCfgFileGenerator.XMLDataLayer
{
    [Serializable]
    [XmlIncludeAttribute(typeof(PDUTRCUPDATEBITGROUPRX))]
    [XmlIncludeAttribute(typeof(SIGNALTRCALIVECOUNTERGROUPTX))]
    [XmlIncludeAttribute(typeof(SIGNALTRCTXINSPECTGROUP))]
    [XmlIncludeAttribute(typeof(PDUTRCSTATUSGROUPRX))]
    [XmlIncludeAttribute(typeof(PDUTRCCRCGROUPRX))]
    [XmlIncludeAttribute(typeof(PDUTRCRAWDATAGROUPTX))]
    [XmlIncludeAttribute(typeof(PDUTRCUPDATEBITGROUPTX))]
    [XmlIncludeAttribute(typeof(PDUTRCCRCGROUPTX))]
    [XmlIncludeAttribute(typeof(PDUTRCTRIGGERGROUPTX))]
    [XmlIncludeAttribute(typeof(PDUTRCENABLEGROUPTX))]
    [XmlIncludeAttribute(typeof(PDUTRCRAWDATAGROUPRX))]
    [TypeConverterAttribute(typeof(ExpandableObjectConverter))]
    [XmlTypeAttribute(TypeName = "ABSTRACT-TRC-ENTRY-GROUP-TYPE", Namespace = "http://www.tornetec.de/ExpSWCfgFile")]
    [GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    public abstract class ABSTRACTTRCENTRYGROUPTYPE
    {
        string gROUPNAMEField;
        public ABSTRACTTRCENTRYGROUPTYPE()
        {
        }

        public ABSTRACTTRCENTRYGROUPTYPE(string gROUPNAME)
        {
            this.gROUPNAMEField = gROUPNAME;
        }

        [XmlAttribute("GROUP-NAME")]
        public string GROUPNAME
        {
            get
            {
                return this.gROUPNAMEField;
            }
            set
            {
                if ((this.gROUPNAMEField != value))
                {
                    this.gROUPNAMEField = value;
                }
            }
        }
    }
}
