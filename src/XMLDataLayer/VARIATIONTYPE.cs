namespace torneTec.FlexRayMM.ExpSwCfgFileGenerator.XMLDataLayer
{
   #pragma warning disable 1591

   [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
   [System.SerializableAttribute()]
   [System.Xml.Serialization.XmlTypeAttribute(TypeName="VARIATION-TYPE", Namespace="http://www.tornetec.de/ExpSWCfgFile")]
   [System.Xml.Serialization.XmlIncludeAttribute(typeof(VARIATIONTYPE1))]
   [System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
   [System.Diagnostics.DebuggerStepThroughAttribute()]
   [System.ComponentModel.DesignerCategoryAttribute("code")]
   public class VARIATIONTYPE : NAMEDELEMENTTYPE {
      
      private ABSTRACTVARIATIONINFOTYPE vARIATIONINFO;
      
      private VARIATIONTYPEELEMENTS eLEMENTS;
      
      public VARIATIONTYPE() {
      }
      
      public VARIATIONTYPE(ABSTRACTVARIATIONINFOTYPE vARIATIONINFO, VARIATIONTYPEELEMENTS eLEMENTS) {
         this.vARIATIONINFO = vARIATIONINFO;
         this.eLEMENTS = eLEMENTS;
      }
      
      [System.Xml.Serialization.XmlElementAttribute("VARIATION-INFO", Order=0)]
      public ABSTRACTVARIATIONINFOTYPE VARIATIONINFO {
         get {
            return this.vARIATIONINFO;
         }
         set {
            if ((value == null)) {
               throw new global::System.ArgumentNullException("VARIATIONINFO");
            }
            if ((object.ReferenceEquals(this.vARIATIONINFO, value) != true)) {
               this.vARIATIONINFO = value;
            }
         }
      }
      
      [System.Xml.Serialization.XmlElementAttribute("ELEMENTS", Order=1)]
      public VARIATIONTYPEELEMENTS ELEMENTS {
         get {
            return this.eLEMENTS;
         }
         set {
            if ((value == null)) {
               throw new global::System.ArgumentNullException("ELEMENTS");
            }
            if ((object.ReferenceEquals(this.eLEMENTS, value) != true)) {
               this.eLEMENTS = value;
            }
         }
      }
   }

   #pragma warning restore 1591
}
