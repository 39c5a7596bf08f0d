using System;
using System.ComponentModel;
using System.Xml.Serialization;
namespace torneTec.FlexRayMM.ExpSwCfgFileGenerator.XMLDataLayer
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "SIGNAL-TRC-ALIVE-COUNTER-GROUP-TX", Namespace="http://www.tornetec.de/ExpSWCfgFile/FlexRay")]
    [System.Xml.Serialization.XmlRootAttribute("SIGNAL-TRC-ALIVE-COUNTER-GROUP-TX", Namespace = "http://www.tornetec.de/ExpSWCfgFile/FlexRay", IsNullable=true)]
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class SIGNALTRCALIVECOUNTERGROUPTX : ABSTRACTTRCENTRYGROUPTYPE {

        private TRCENTRYTYPE vALUE;

        private TRCENTRYTYPE oFFSET;

        private TRCENTRYTYPE rUNTIMEBEHAVIOR;

        public SIGNALTRCALIVECOUNTERGROUPTX() {
        }

        public SIGNALTRCALIVECOUNTERGROUPTX(TRCENTRYTYPE vALUE, TRCENTRYTYPE oFFSET, TRCENTRYTYPE rUNTIMEBEHAVIOR) {
            this.vALUE = vALUE;
            this.oFFSET = oFFSET;
            this.rUNTIMEBEHAVIOR = rUNTIMEBEHAVIOR;
        }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "VALUE", Order = 0)]
        public TRCENTRYTYPE VALUE {
            get {
                return this.vALUE;
            }
            set {
                if ((value == null))
                    throw new System.ArgumentNullException("VALUE");
                if ((this.vALUE != value))
                {
                    this.vALUE = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "OFFSET", Order = 1)]
        public TRCENTRYTYPE OFFSET {
            get {
                return this.oFFSET;
            }
            set {
                if ((value == null))
                    throw new System.ArgumentNullException("OFFSET");
                if ((this.oFFSET != value))
                {
                    this.oFFSET = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("RUNTIME-BEHAVIOR", Order = 2)]
        public TRCENTRYTYPE RUNTIMEBEHAVIOR {
            get {
                return this.rUNTIMEBEHAVIOR;
            }
            set {
                if ((value == null))
                    throw new System.ArgumentNullException("RUNTIMEBEHAVIOR");
                if ((this.rUNTIMEBEHAVIOR != value))
                {
                    this.rUNTIMEBEHAVIOR = value;
                }
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "PDU-TRC-CRC-GROUP-TX", Namespace = "http://www.tornetec.de/ExpSWCfgFile/FlexRay")]
    [System.Xml.Serialization.XmlRootAttribute("PDU-TRC-CRC-GROUP-TX", Namespace = "http://www.tornetec.de/ExpSWCfgFile/FlexRay", IsNullable = true)]
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class PDUTRCCRCGROUPTX : ABSTRACTTRCENTRYGROUPTYPE {

        private TRCENTRYTYPE cRCENABLE;

        private TRCENTRYTYPE tYPE;

        private TRCENTRYTYPE sOURCESWITCH;

        public PDUTRCCRCGROUPTX() {
        }

        public PDUTRCCRCGROUPTX(TRCENTRYTYPE cRCENABLE, TRCENTRYTYPE tYPE, TRCENTRYTYPE sOURCESWITCH) {
            this.cRCENABLE = cRCENABLE;
            this.tYPE = tYPE;
            this.sOURCESWITCH = sOURCESWITCH;
        }

        [System.Xml.Serialization.XmlElementAttribute("CRC-ENABLE", Order = 0)]
        public TRCENTRYTYPE CRCENABLE {
            get {
                return this.cRCENABLE;
            }
            set {
                if ((value == null))
                    throw new System.ArgumentNullException("CRCENABLE");
                if ((this.cRCENABLE != value))
                {
                    this.cRCENABLE = value;
                }
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "TYPE", Order = 1)]
        public TRCENTRYTYPE TYPE {
            get {
                return this.tYPE;
            }
            set {
                if ((value == null))
                    throw new System.ArgumentNullException("TYPE");
                if ((this.tYPE != value))
                {
                    this.tYPE = value;
                }
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("SOURCE-SWITCH", Order = 2)]
        public TRCENTRYTYPE SOURCESWITCH {
            get {
                return this.sOURCESWITCH;
            }
            set {
                if ((value == null))
                    throw new System.ArgumentNullException("SOURCESWITCH");
                if ((this.sOURCESWITCH != value))
                {
                    this.sOURCESWITCH = value;
                }
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.tornetec.de/ExpSWCfgFile", TypeName = "MULTIPLEXERTYPESTATICPART")]
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class MULTIPLEXERTYPESTATICPART {

        private PDUINSTANCETYPE sTATICPDUINSTANCE;

        public MULTIPLEXERTYPESTATICPART() {
        }

        public MULTIPLEXERTYPESTATICPART(PDUINSTANCETYPE sTATICPDUINSTANCE) {
            this.sTATICPDUINSTANCE = sTATICPDUINSTANCE;
        }

        [System.Xml.Serialization.XmlElementAttribute("STATIC-PDU-INSTANCE", Order = 0)]
        public PDUINSTANCETYPE STATICPDUINSTANCE {
            get {
                return this.sTATICPDUINSTANCE;
            }
            set {
                if ((value == null))
                    throw new System.ArgumentNullException("STATICPDUINSTANCE");
                if ((this.sTATICPDUINSTANCE != value))
                {
                    this.sTATICPDUINSTANCE = value;
                }
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "MULTIPLEXER-TYPE", Namespace = "http://www.tornetec.de/ExpSWCfgFile")]
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class MULTIPLEXERTYPE {

        private MULTIPLEXERTYPEDYNAMICPART dYNAMICPART;

        private MULTIPLEXERTYPESTATICPART sTATICPART;

        public MULTIPLEXERTYPE() {
        }

        public MULTIPLEXERTYPE(MULTIPLEXERTYPEDYNAMICPART dYNAMICPART, MULTIPLEXERTYPESTATICPART sTATICPART) {
            this.dYNAMICPART = dYNAMICPART;
            this.sTATICPART = sTATICPART;
        }

        [System.Xml.Serialization.XmlElementAttribute("DYNAMIC-PART", Order = 0)]
        public MULTIPLEXERTYPEDYNAMICPART DYNAMICPART {
            get {
                return this.dYNAMICPART;
            }
            set {
                if ((value == null))
                    throw new System.ArgumentNullException("DYNAMICPART");
                if ((this.dYNAMICPART != value))
                {
                    this.dYNAMICPART = value;
                }
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("STATIC-PART", Order = 1)]
        public MULTIPLEXERTYPESTATICPART STATICPART {
            get {
                return this.sTATICPART;
            }
            set {
                if ((value == null))
                    throw new System.ArgumentNullException("STATICPART");
                if ((this.sTATICPART != value))
                {
                    this.sTATICPART = value;
                }
            }
        }
    }
}
