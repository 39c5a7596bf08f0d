namespace torneTec.FlexRayMM.ExpSwCfgFileGenerator.XMLDataLayer
{
   #pragma warning disable 1591

   [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
   [System.SerializableAttribute()]
   [System.Xml.Serialization.XmlTypeAttribute(TypeName="INCLUDED-SIGNAL-TYPE", Namespace="http://www.tornetec.de/ExpSWCfgFile/FlexRay")]
   [System.Xml.Serialization.XmlRootAttribute("INCLUDED-SIGNAL-TYPE", Namespace="http://www.tornetec.de/ExpSWCfgFile/FlexRay", IsNullable=true)]
   [System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
   [System.Diagnostics.DebuggerStepThroughAttribute()]
   [System.ComponentModel.DesignerCategoryAttribute("code")]
   public class INCLUDEDSIGNALTYPE1 : INCLUDEDSIGNALTYPE {
      
      private ADDITIONALSIGNALINFORMATIONTYPE aDDITIONALINFORMATION;
      
      private ABSTRACTTRCENTRIESTYPE item;
      
      public INCLUDEDSIGNALTYPE1() {
      }
      
      public INCLUDEDSIGNALTYPE1(ADDITIONALSIGNALINFORMATIONTYPE aDDITIONALINFORMATION, ABSTRACTTRCENTRIESTYPE item) {
         this.aDDITIONALINFORMATION = aDDITIONALINFORMATION;
         this.item = item;
      }
      
      [System.Xml.Serialization.XmlElementAttribute("ADDITIONAL-INFORMATION", Order=0)]
      public ADDITIONALSIGNALINFORMATIONTYPE ADDITIONALINFORMATION {
         get {
            return this.aDDITIONALINFORMATION;
         }
         set {
            if ((value == null)) {
               throw new global::System.ArgumentNullException("ADDITIONALINFORMATION");
            }
            if ((object.ReferenceEquals(this.aDDITIONALINFORMATION, value) != true)) {
               this.aDDITIONALINFORMATION = value;
            }
         }
      }
      
      [System.Xml.Serialization.XmlElementAttribute("TRC-ENTRIES-RX", typeof(SIGNALTRCENTRIESRX), Order=1)]
      [System.Xml.Serialization.XmlElementAttribute("TRC-ENTRIES-TX", typeof(SIGNALTRCENTRIESTX), Order=1)]
      public ABSTRACTTRCENTRIESTYPE Item {
         get {
            return this.item;
         }
         set {
            if ((value == null)) {
               throw new global::System.ArgumentNullException("Item");
            }
            if ((object.ReferenceEquals(this.item, value) != true)) {
               this.item = value;
            }
         }
      }
   }

   #pragma warning restore 1591
}
