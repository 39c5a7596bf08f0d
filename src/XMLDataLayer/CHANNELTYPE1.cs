namespace torneTec.FlexRayMM.ExpSwCfgFileGenerator.XMLDataLayer
{
   #pragma warning disable 1591

   [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
   [System.SerializableAttribute()]
   [System.Xml.Serialization.XmlTypeAttribute(TypeName="CHANNEL-TYPE", Namespace="http://www.tornetec.de/ExpSWCfgFile/FlexRay")]
   [System.Xml.Serialization.XmlRootAttribute("CHANNEL-TYPE", Namespace="http://www.tornetec.de/ExpSWCfgFile/FlexRay", IsNullable=true)]
   [System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
   [System.Diagnostics.DebuggerStepThroughAttribute()]
   [System.ComponentModel.DesignerCategoryAttribute("code")]
   public class CHANNELTYPE1 : CHANNELTYPE {
      
      private CHANNELTYPEFLEXRAYCHANNELNAME fLEXRAYCHANNELNAME;
      
      private System.Collections.Generic.List<ABSOLUTELYSCHEDULEDTIMINGTYPE> aBSOLUTELYSCHEDULEDTIMINGS;
      
      public CHANNELTYPE1() {
      }
      
      public CHANNELTYPE1(CHANNELTYPEFLEXRAYCHANNELNAME fLEXRAYCHANNELNAME, System.Collections.Generic.List<ABSOLUTELYSCHEDULEDTIMINGTYPE> aBSOLUTELYSCHEDULEDTIMINGS) {
         this.fLEXRAYCHANNELNAME = fLEXRAYCHANNELNAME;
         this.aBSOLUTELYSCHEDULEDTIMINGS = aBSOLUTELYSCHEDULEDTIMINGS;
      }
      
      [System.Xml.Serialization.XmlElementAttribute("FLEXRAY-CHANNEL-NAME", Order=0)]
      public CHANNELTYPEFLEXRAYCHANNELNAME FLEXRAYCHANNELNAME {
         get {
            return this.fLEXRAYCHANNELNAME;
         }
         set {
            this.fLEXRAYCHANNELNAME = value;
         }
      }
      
      [System.Xml.Serialization.XmlArrayAttribute("ABSOLUTELY-SCHEDULED-TIMINGS", Order=1)]
      [System.Xml.Serialization.XmlArrayItemAttribute("ABSOLUTELY-SCHEDULED-TIMING", IsNullable=false)]
      public System.Collections.Generic.List<ABSOLUTELYSCHEDULEDTIMINGTYPE> ABSOLUTELYSCHEDULEDTIMINGS {
         get {
            return this.aBSOLUTELYSCHEDULEDTIMINGS;
         }
         set {
            if ((object.ReferenceEquals(this.aBSOLUTELYSCHEDULEDTIMINGS, value) != true)) {
               this.aBSOLUTELYSCHEDULEDTIMINGS = value;
            }
         }
      }
   }

   #pragma warning restore 1591
}
