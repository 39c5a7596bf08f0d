namespace torneTec.FlexRayMM.ExpSwCfgFileGenerator.XMLDataLayer
{
   #pragma warning disable 1591

   [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
   [System.SerializableAttribute()]
   [System.Xml.Serialization.XmlTypeAttribute(TypeName="PDU-TRC-UPDATE-BIT-GROUP-TX", Namespace="http://www.tornetec.de/ExpSWCfgFile/FlexRay")]
   [System.Xml.Serialization.XmlRootAttribute("PDU-TRC-UPDATE-BIT-GROUP-TX", Namespace="http://www.tornetec.de/ExpSWCfgFile/FlexRay", IsNullable=true)]
   [System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
   [System.Diagnostics.DebuggerStepThroughAttribute()]
   [System.ComponentModel.DesignerCategoryAttribute("code")]
   public class PDUTRCUPDATEBITGROUPTX : ABSTRACTTRCENTRYGROUPTYPE {
      
      private TRCENTRYTYPE vALUE;
      
      private TRCENTRYTYPE uPDATEBITENABLE;
      
      private TRCENTRYTYPE sOURCESWITCH;
      
      public PDUTRCUPDATEBITGROUPTX() {
      }
      
      public PDUTRCUPDATEBITGROUPTX(TRCENTRYTYPE vALUE, TRCENTRYTYPE uPDATEBITENABLE, TRCENTRYTYPE sOURCESWITCH) {
         this.vALUE = vALUE;
         this.uPDATEBITENABLE = uPDATEBITENABLE;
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
      
      [System.Xml.Serialization.XmlElementAttribute("UPDATE-BIT-ENABLE", Order=1)]
      public TRCENTRYTYPE UPDATEBITENABLE {
         get {
            return this.uPDATEBITENABLE;
         }
         set {
            if ((value == null)) {
               throw new global::System.ArgumentNullException("UPDATEBITENABLE");
            }
            if ((object.ReferenceEquals(this.uPDATEBITENABLE, value) != true)) {
               this.uPDATEBITENABLE = value;
            }
         }
      }
      
      [System.Xml.Serialization.XmlElementAttribute("SOURCE-SWITCH", Order=2)]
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
