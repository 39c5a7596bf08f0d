namespace torneTec.FlexRayMM.ExpSwCfgFileGenerator.XMLDataLayer {
	using System.Xml.Serialization;
	
	
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="ECU-TYPE", Namespace="http://www.tornetec.de/ExpSWCfgFile")]
	[System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(ECUTYPE2))]
	public class ECUTYPE : NAMEDELEMENTTYPE {
		
		private System.Collections.Generic.List<CONNECTORTYPE> cONNECTORSField;
		
		public ECUTYPE() {
		}
		
		public ECUTYPE(System.Collections.Generic.List<CONNECTORTYPE> cONNECTORS) {
			this.cONNECTORSField = cONNECTORS;
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlArrayAttribute(Order=0, ElementName="CONNECTORS")]
		[System.Xml.Serialization.XmlArrayItemAttribute("CONNECTOR", IsNullable=false)]
		public System.Collections.Generic.List<CONNECTORTYPE> CONNECTORS {
			get {
				return this.cONNECTORSField;
			}
			set {
				if ((this.cONNECTORSField != value)) {
					this.cONNECTORSField = value;
				}
			}
		}
	}
}
