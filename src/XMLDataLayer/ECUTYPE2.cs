namespace torneTec.FlexRayMM.ExpSwCfgFileGenerator.XMLDataLayer
{
   #pragma warning disable 1591

   [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
   [System.SerializableAttribute()]
   [System.Xml.Serialization.XmlTypeAttribute(TypeName="ECU-TYPE", Namespace="http://www.tornetec.de/ExpSWCfgFile/FlexRay")]
   [System.Xml.Serialization.XmlRootAttribute("ECU-TYPE", Namespace="http://www.tornetec.de/ExpSWCfgFile/FlexRay", IsNullable=true)]
   [System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
   [System.Diagnostics.DebuggerStepThroughAttribute()]
   [System.ComponentModel.DesignerCategoryAttribute("code")]
   public class ECUTYPE2 : ECUTYPE {
      
      private ADDITIONALECUINFORMATIONTYPE aDDITIONALINFORMATION;
      
      public ECUTYPE2() {
      }
      
      public ECUTYPE2(ADDITIONALECUINFORMATIONTYPE aDDITIONALINFORMATION) {
         this.aDDITIONALINFORMATION = aDDITIONALINFORMATION;
      }
      
      [System.Xml.Serialization.XmlElementAttribute("ADDITIONAL-INFORMATION", Order=0)]
      public ADDITIONALECUINFORMATIONTYPE ADDITIONALINFORMATION {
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
   }

   #pragma warning restore 1591
}
