namespace torneTec.FlexRayMM.ExpSwCfgFileGenerator.XMLDataLayer
{
  using System;
  using System.CodeDom.Compiler;
  using System.Xml.Serialization;

  /// <remarks/>
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
  [System.SerializableAttribute()]
  [System.Xml.Serialization.XmlTypeAttribute(TypeName = "PDU-TRC-RAW-DATA-GROUP-TX", Namespace = "http://www.tornetec.de/ExpSWCfgFile/FlexRay")]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlRootAttribute("PDU-TRC-RAW-DATA-GROUP-TX", Namespace = "http://www.tornetec.de/ExpSWCfgFile/FlexRay", IsNullable = true)]
  [System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
  public class PDUTRCRAWDATAGROUPTX : ABSTRACTTRCENTRYGROUPTYPE
  {
    private TRCENTRYTYPE tXBYTESField;

    private TRCENTRYTYPE rAWDATAENABLEField;

    private TRCENTRYTYPE sOURCESWITCHField;

    public PDUTRCRAWDATAGROUPTX()
    {
    }

    public PDUTRCRAWDATAGROUPTX(TRCENTRYTYPE tXBYTES, TRCENTRYTYPE rAWDATAENABLE, TRCENTRYTYPE sOURCESWITCH)
    {
      this.tXBYTESField = tXBYTES;
      this.rAWDATAENABLEField = rAWDATAENABLE;
      this.sOURCESWITCHField = sOURCESWITCH;
    }
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("TX-BYTES", Order = 0)]
    public TRCENTRYTYPE TXBYTES
    {
      get
      {
        return this.tXBYTESField;
      }
      set
      {
        if (value == null)
        {
          throw new System.ArgumentNullException("TXBYTES");
        }
        if (!object.ReferenceEquals(this.tXBYTESField, value))
        {
          this.tXBYTESField = value;
        }
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("RAW-DATA-ENABLE", Order = 1)]
    public TRCENTRYTYPE RAWDATAENABLE
    {
      get
      {
        return this.rAWDATAENABLEField;
      }
      set
      {
        if (value == null)
        {
          throw new System.ArgumentNullException("RAWDATAENABLE");
        }
        if (!object.ReferenceEquals(this.rAWDATAENABLEField, value))
        {
          this.rAWDATAENABLEField = value;
        }
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("SOURCE-SWITCH", Order = 2)]
    public TRCENTRYTYPE SOURCESWITCH
    {
      get
      {
        return this.sOURCESWITCHField;
      }
      set
      {
        if (value == null)
        {
          throw new System.ArgumentNullException("SOURCESWITCH");
        }
        if (!object.ReferenceEquals(this.sOURCESWITCHField, value))
        {
          this.sOURCESWITCHField = value;
        }
      }
    }
  }
}
