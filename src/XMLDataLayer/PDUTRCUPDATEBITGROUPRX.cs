namespace torneTec.FlexRayMM.ExpSwCfgFileGenerator.XMLDataLayer {
	using System.Xml.Serialization;
	
	
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="PDU-TRC-UPDATE-BIT-GROUP-RX", Namespace="http://www.tornetec.de/ExpSWCfgFile/FlexRay")]
	[System.Xml.Serialization.XmlRootAttribute("PDU-TRC-UPDATE-BIT-GROUP-RX", Namespace="http://www.tornetec.de/ExpSWCfgFile/FlexRay", IsNullable=true)]
	[System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
	public class PDUTRCUPDATEBITGROUPRX : ABSTRACTTRCENTRYGROUPTYPE {
		
		private TRCENTRYTYPE vALUEField;
		
		private TRCENTRYTYPE iGNOREUPDATEBITField;
		
		public PDUTRCUPDATEBITGROUPRX() {
		}
		
		public PDUTRCUPDATEBITGROUPRX(TRCENTRYTYPE vALUE, TRCENTRYTYPE iGNOREUPDATEBIT) {
			this.vALUEField = vALUE;
			this.iGNOREUPDATEBITField = iGNOREUPDATEBIT;
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Order=0, ElementName="VALUE")]
		public TRCENTRYTYPE VALUE {
			get {
				return this.vALUEField;
			}
			set {
				if ((value == null)) {
					throw new System.ArgumentNullException("VALUE");
				}
				if ((this.vALUEField != value)) {
					this.vALUEField = value;
				}
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("IGNORE-UPDATE-BIT", Order=1)]
		public TRCENTRYTYPE IGNOREUPDATEBIT {
			get {
				return this.iGNOREUPDATEBITField;
			}
			set {
				if ((value == null)) {
					throw new System.ArgumentNullException("IGNOREUPDATEBIT");
				}
				if ((this.iGNOREUPDATEBITField != value)) {
					this.iGNOREUPDATEBITField = value;
				}
			}
		}
	}
}
