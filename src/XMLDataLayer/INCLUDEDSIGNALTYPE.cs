namespace torneTec.FlexRayMM.ExpSwCfgFileGenerator.XMLDataLayer
{
   #pragma warning disable 1591

   [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
   [System.SerializableAttribute()]
   [System.Xml.Serialization.XmlTypeAttribute(TypeName="INCLUDED-SIGNAL-TYPE", Namespace="http://www.tornetec.de/ExpSWCfgFile")]
   [System.Xml.Serialization.XmlIncludeAttribute(typeof(INCLUDEDSIGNALTYPE1))]
   [System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
   [System.Diagnostics.DebuggerStepThroughAttribute()]
   [System.ComponentModel.DesignerCategoryAttribute("code")]
   public class INCLUDEDSIGNALTYPE : SIMULATIONELEMENTTYPE {
      
      private SIGNALINSTANCEREF sIGNALINSTANCEREF;
      
      public INCLUDEDSIGNALTYPE() {
      }
      
      public INCLUDEDSIGNALTYPE(SIGNALINSTANCEREF sIGNALINSTANCEREF) {
         this.sIGNALINSTANCEREF = sIGNALINSTANCEREF;
      }
      
      [System.Xml.Serialization.XmlElementAttribute("SIGNAL-INSTANCE-REF", Order=0)]
      public SIGNALINSTANCEREF SIGNALINSTANCEREF {
         get {
            return this.sIGNALINSTANCEREF;
         }
         set {
            if ((value == null)) {
               throw new global::System.ArgumentNullException("SIGNALINSTANCEREF");
            }
            if ((object.ReferenceEquals(this.sIGNALINSTANCEREF, value) != true)) {
               this.sIGNALINSTANCEREF = value;
            }
         }
      }
   }

   #pragma warning restore 1591
}
