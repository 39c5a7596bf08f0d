namespace torneTec.FlexRayMM.ExpSwCfgFileGenerator.XMLDataLayer
{
   #pragma warning disable 1591

   [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
   [System.SerializableAttribute()]
   [System.Xml.Serialization.XmlTypeAttribute(TypeName="PDU-TRC-TRANSMISSION-MODE-GROUP-TX", Namespace="http://www.tornetec.de/ExpSWCfgFile/FlexRay")]
   [System.Xml.Serialization.XmlRootAttribute("PDU-TRC-TRANSMISSION-MODE-GROUP-TX", Namespace="http://www.tornetec.de/ExpSWCfgFile/FlexRay", IsNullable=true)]
   [System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
   [System.Diagnostics.DebuggerStepThroughAttribute()]
   [System.ComponentModel.DesignerCategoryAttribute("code")]
   public class PDUTRCTRANSMISSIONMODEGROUPTX : ABSTRACTTRCENTRYGROUPTYPE {
      
      private TRCENTRYTYPE vALUE;
      
      private TRCENTRYTYPE sOURCESWITCH;
      
      public PDUTRCTRANSMISSIONMODEGROUPTX() {
      }
      
      public PDUTRCTRANSMISSIONMODEGROUPTX(TRCENTRYTYPE vALUE, TRCENTRYTYPE sOURCESWITCH) {
         this.vALUE = vALUE;
         this.sOURCESWITCH = sOURCESWITCH;
      }
      
      [System.Xml.Serialization.XmlElementAttribute("VALUE", Order=0)]
      public TRCENTRYTYPE VALUE {
         get {
            return this.vALUE;
         }
         set {
            if ((value == null)) {
               throw new global::System.ArgumentNullException("VALUE");
            }
            if ((object.ReferenceEquals(this.vALUE, value) != true)) {
               this.vALUE = value;
            }
         }
      }
      
      [System.Xml.Serialization.XmlElementAttribute("SOURCE-SWITCH", Order=1)]
      public TRCENTRYTYPE SOURCESWITCH {
         get {
            return this.sOURCESWITCH;
         }
         set {
            if ((value == null)) {
               throw new global::System.ArgumentNullException("SOURCESWITCH");
            }
            if ((object.ReferenceEquals(this.sOURCESWITCH, value) != true)) {
               this.sOURCESWITCH = value;
            }
         }
      }
   }

   #pragma warning restore 1591
}
