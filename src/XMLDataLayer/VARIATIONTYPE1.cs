namespace torneTec.FlexRayMM.ExpSwCfgFileGenerator.XMLDataLayer
{
   #pragma warning disable 1591

   [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
   [System.SerializableAttribute()]
   [System.Xml.Serialization.XmlTypeAttribute(TypeName="VARIATION-TYPE", Namespace="http://www.tornetec.de/ExpSWCfgFile/FlexRay")]
   [System.Xml.Serialization.XmlRootAttribute("VARIATION-TYPE", Namespace="http://www.tornetec.de/ExpSWCfgFile/FlexRay", IsNullable=true)]
   [System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
   [System.Diagnostics.DebuggerStepThroughAttribute()]
   [System.ComponentModel.DesignerCategoryAttribute("code")]
   public class VARIATIONTYPE1 : VARIATIONTYPE {
      
      private System.Collections.Generic.List<ADDITIONALCONTROLLERINFORMATIONTYPE> aDDITIONALCONTROLLERINFORMATIONS;
      
      private string bUSACCESSALIAS;

      public VARIATIONTYPE1() {
      }

      public VARIATIONTYPE1(System.Collections.Generic.List<ADDITIONALCONTROLLERINFORMATIONTYPE> aDDITIONALCONTROLLERINFORMATIONS, string bUSACCESSALIAS) {
         this.aDDITIONALCONTROLLERINFORMATIONS = aDDITIONALCONTROLLERINFORMATIONS;
         this.bUSACCESSALIAS = bUSACCESSALIAS;
      }
      
      [System.Xml.Serialization.XmlArrayAttribute("ADDITIONAL-CONTROLLER-INFORMATIONS", Order=0)]
      [System.Xml.Serialization.XmlArrayItemAttribute("ADDITIONAL-CONTROLLER-INFORMATION", IsNullable=false)]
      public System.Collections.Generic.List<ADDITIONALCONTROLLERINFORMATIONTYPE> ADDITIONALCONTROLLERINFORMATIONS {
         get {
            return this.aDDITIONALCONTROLLERINFORMATIONS;
         }
         set {
            if ((object.ReferenceEquals(this.aDDITIONALCONTROLLERINFORMATIONS, value) != true)) {
               this.aDDITIONALCONTROLLERINFORMATIONS = value;
            }
         }
      }
      
      [System.Xml.Serialization.XmlElementAttribute("BUS-ACCESS-ALIAS", Order=1)]
      public string BUSACCESSALIAS {
         get {
            return this.bUSACCESSALIAS;
         }
         set {
            if ((this.bUSACCESSALIAS != value)) {
               this.bUSACCESSALIAS = value;
            }
         }
      }
   }
   #pragma warning restore 1591
}
