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
    [GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlRootAttribute("MUX-PART-TYPE", Namespace = "http://www.tornetec.de/ExpSWCfgFile", IsNullable = true)]
    [XmlTypeAttribute(TypeName = "MUX-PART-TYPE", Namespace = "http://www.tornetec.de/ExpSWCfgFile")]
    public class MUXPARTTYPE : NAMEDELEMENTTYPE
    {
        public MUXPARTTYPE()
        {
        }
    }
}
