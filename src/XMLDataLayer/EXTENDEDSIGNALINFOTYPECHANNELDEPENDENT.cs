namespace torneTec.FlexRayMM.ExpSwCfgFileGenerator.XMLDataLayer {
	using System.Xml.Serialization;
	
	
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.tornetec.de/ExpSWCfgFile/FlexRay", TypeName="EXTENDEDSIGNALINFOTYPECHAN" +
		"NELDEPENDENT")]
	[System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
	public class EXTENDEDSIGNALINFOTYPECHANNELDEPENDENT {
		
		private CHANNELREF cHANNELREFField;
		
		private CODEDPHYSICALPAIRTYPE dEFAULTVALUEField;
		
		private CODEDPHYSICALPAIRTYPE iNITIALVALUEField;
		
		private System.Collections.Generic.List<string> sENDINGECUSField;
		
		private System.Collections.Generic.List<string> rECEIVINGECUSField;
		
		public EXTENDEDSIGNALINFOTYPECHANNELDEPENDENT() {
		}
		
		public EXTENDEDSIGNALINFOTYPECHANNELDEPENDENT(CHANNELREF cHANNELREF, CODEDPHYSICALPAIRTYPE dEFAULTVALUE, CODEDPHYSICALPAIRTYPE iNITIALVALUE, System.Collections.Generic.List<string> sENDINGECUS, System.Collections.Generic.List<string> rECEIVINGECUS) {
			this.cHANNELREFField = cHANNELREF;
			this.dEFAULTVALUEField = dEFAULTVALUE;
			this.iNITIALVALUEField = iNITIALVALUE;
			this.sENDINGECUSField = sENDINGECUS;
			this.rECEIVINGECUSField = rECEIVINGECUS;
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("CHANNEL-REF", Namespace="http://www.tornetec.de/ExpSWCfgFile", Order=0)]
		public CHANNELREF CHANNELREF {
			get {
				return this.cHANNELREFField;
			}
			set {
				if ((value == null)) {
					throw new System.ArgumentNullException("CHANNELREF");
				}
				if ((this.cHANNELREFField != value)) {
					this.cHANNELREFField = value;
				}
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("DEFAULT-VALUE", Order=1)]
		public CODEDPHYSICALPAIRTYPE DEFAULTVALUE {
			get {
				return this.dEFAULTVALUEField;
			}
			set {
				if ((value == null)) {
					throw new System.ArgumentNullException("DEFAULTVALUE");
				}
				if ((this.dEFAULTVALUEField != value)) {
					this.dEFAULTVALUEField = value;
				}
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("INITIAL-VALUE", Order=2)]
		public CODEDPHYSICALPAIRTYPE INITIALVALUE {
			get {
				return this.iNITIALVALUEField;
			}
			set {
				if ((value == null)) {
					throw new System.ArgumentNullException("INITIALVALUE");
				}
				if ((this.iNITIALVALUEField != value)) {
					this.iNITIALVALUEField = value;
				}
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlArrayAttribute("SENDING-ECUS", Order=3)]
		[System.Xml.Serialization.XmlArrayItemAttribute("ECU", IsNullable=false)]
		public System.Collections.Generic.List<string> SENDINGECUS {
			get {
				return this.sENDINGECUSField;
			}
			set {
				if ((this.sENDINGECUSField != value)) {
					this.sENDINGECUSField = value;
				}
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlArrayAttribute("RECEIVING-ECUS", Order=4)]
		[System.Xml.Serialization.XmlArrayItemAttribute("ECU", IsNullable=false)]
		public System.Collections.Generic.List<string> RECEIVINGECUS {
			get {
				return this.rECEIVINGECUSField;
			}
			set {
				if ((this.rECEIVINGECUSField != value)) {
					this.rECEIVINGECUSField = value;
				}
			}
		}
	}
}
