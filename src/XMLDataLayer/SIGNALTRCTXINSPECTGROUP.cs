namespace torneTec.FlexRayMM.ExpSwCfgFileGenerator.XMLDataLayer {
	using System.Xml.Serialization;
	
	
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="SIGNAL-TRC-TX-INSPECT-GROUP", Namespace="http://www.tornetec.de/ExpSWCfgFile/FlexRay")]
	[System.Xml.Serialization.XmlRootAttribute("SIGNAL-TRC-TX-INSPECT-GROUP", Namespace="http://www.tornetec.de/ExpSWCfgFile/FlexRay", IsNullable=true)]
	[System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
	public class SIGNALTRCTXINSPECTGROUP : ABSTRACTTRCENTRYGROUPTYPE {
		
		private TRCENTRYTYPE tXVALUEField;
		
		private TRCENTRYTYPE tXPHYSICALVALUEField;
		
		private TRCENTRYTYPE aVAILABLESLVALUEField;
		
		private TRCENTRYTYPE aVAILABLESLPHYSICALVALUEField;
		
		public SIGNALTRCTXINSPECTGROUP() {
		}
		
		public SIGNALTRCTXINSPECTGROUP(TRCENTRYTYPE tXVALUE, TRCENTRYTYPE tXPHYSICALVALUE, TRCENTRYTYPE aVAILABLESLVALUE, TRCENTRYTYPE aVAILABLESLPHYSICALVALUE) {
			this.tXVALUEField = tXVALUE;
			this.tXPHYSICALVALUEField = tXPHYSICALVALUE;
			this.aVAILABLESLVALUEField = aVAILABLESLVALUE;
			this.aVAILABLESLPHYSICALVALUEField = aVAILABLESLPHYSICALVALUE;
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("TX-VALUE", Order=0)]
		public TRCENTRYTYPE TXVALUE {
			get {
				return this.tXVALUEField;
			}
			set {
				if ((value == null)) {
					throw new System.ArgumentNullException("TXVALUE");
				}
				if ((this.tXVALUEField != value)) {
					this.tXVALUEField = value;
				}
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("TX-PHYSICAL-VALUE", Order=1)]
		public TRCENTRYTYPE TXPHYSICALVALUE {
			get {
				return this.tXPHYSICALVALUEField;
			}
			set {
				if ((value == null)) {
					throw new System.ArgumentNullException("TXPHYSICALVALUE");
				}
				if ((this.tXPHYSICALVALUEField != value)) {
					this.tXPHYSICALVALUEField = value;
				}
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("AVAILABLE-SL-VALUE", Order=2)]
		public TRCENTRYTYPE AVAILABLESLVALUE {
			get {
				return this.aVAILABLESLVALUEField;
			}
			set {
				if ((value == null)) {
					throw new System.ArgumentNullException("AVAILABLESLVALUE");
				}
				if ((this.aVAILABLESLVALUEField != value)) {
					this.aVAILABLESLVALUEField = value;
				}
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("AVAILABLE-SL-PHYSICAL-VALUE", Order=3)]
		public TRCENTRYTYPE AVAILABLESLPHYSICALVALUE {
			get {
				return this.aVAILABLESLPHYSICALVALUEField;
			}
			set {
				if ((value == null)) {
					throw new System.ArgumentNullException("AVAILABLESLPHYSICALVALUE");
				}
				if ((this.aVAILABLESLPHYSICALVALUEField != value)) {
					this.aVAILABLESLPHYSICALVALUEField = value;
				}
			}
		}
	}
}
