/*
 * Collects, at construction, the entity interfaces and the Id and ShortName string accessors of
 * two data models, the bus configuration and the KMatrix, and exposes them as read-only
 * properties. The constructor hands both models to InitializeProperties, which reads each
 * interface from the model's Entities object and takes the two accessors from
 * Entities.Element.Data. Element providers reach these through ParameterContainer.BDASAccessors;
 * ChannelElementProvider, for example, reads a channel's id with BusCfgIdAccessor. No property
 * changes after construction, because every setter is private and only InitializeProperties
 * assigns them.
 */
namespace torneTec.FlexRayMM.ExpSwCfgFileGenerator.Internal
{
  using torneTec.Bus.Common.BusDataAccessSupporter.Interfaces.FlexRayDataModel;
  using TorneTec.Hbc.Data;

  internal class BDASAccessors
  {
    #region Constructor

    /// <summary>
    /// Both models are required: a null argument throws NullReferenceException inside
    /// InitializeProperties when its Entities member is first read.
    /// </summary>
    public BDASAccessors(IBusCfgData busCfgData, IKMatrixData kMatrixData)
    {
      InitializeProperties(busCfgData, kMatrixData);
    }

    #endregion

    #region Private methods

    /// <summary>
    /// Called only from the constructor, which is why private setters suffice; a newly added
    /// property needs its assignment here, or it stays null.
    /// </summary>
    private void InitializeProperties(IBusCfgData busCfgData, IKMatrixData kMatrixData)
    {
      this.BusCfgData = busCfgData;
      // These accessors come from the Element entity rather than a specific kind, and
      // ChannelElementProvider applies BusCfgIdAccessor directly to a channel object.
      this.BusCfgIdAccessor = busCfgData.Entities.Element.Data.Id;
      this.BusCfgShortNameAccessor = busCfgData.Entities.Element.Data.ShortName;
      this.BusCfgAbstractPortIfc = busCfgData.Entities.AbstractPort;
      this.BusCfgInPortIfc = busCfgData.Entities.InPort;
      this.BusCfgOutPortIfc = busCfgData.Entities.OutPort;
      this.BusCfgSignalIfc = busCfgData.Entities.Signal;
      this.BusCfgSignalInstanceIfc = busCfgData.Entities.SignalInstance;
      this.BusCfgFrameIfc = busCfgData.Entities.Frame;
      this.BusCfgCcBufferIfc = busCfgData.Entities.CCBuffer;
      this.BusCfgECUIfc = busCfgData.Entities.ECU;
      this.BusCfgChannelIfc = busCfgData.Entities.Channel;
      this.BusCfgElementIfc = busCfgData.Entities.Element;
      this.BusCfgCommunicationControllerIfc = busCfgData.Entities.CommunicationController;
      this.BusCfgRootIfc = busCfgData.Entities.Root;
      this.KMatrixData = kMatrixData;
      // The KMatrix side follows the same pattern, taking its Id and ShortName accessors from its
      // Element data.
      this.KMatrixIdAccessor = kMatrixData.Entities.Element.Data.Id;
      this.KMatrixShortNameAccessor = kMatrixData.Entities.Element.Data.ShortName;
      this.KMatrixAbstractPortIfc = kMatrixData.Entities.AbstractPort;
      this.KMatrixECUIfc = kMatrixData.Entities.ECU;
      this.KMatrixFrameIfc = kMatrixData.Entities.Frame;
      this.KMatrixSubFrameIfc = kMatrixData.Entities.SubFrame;
      this.KMatrixFrameMultiplexerIfc = kMatrixData.Entities.FrameMultiplexer;
      this.KMatrixSignalInstanceIfc = kMatrixData.Entities.SignalInstance;
      this.KMatrixOutPortIfc = kMatrixData.Entities.OutPort;
      this.KMatrixCommunicationControllerIfc = kMatrixData.Entities.CommunicationController;
      this.KMatrixChannelIfc = kMatrixData.Entities.Channel;
      this.KMatrixSignalIfc = kMatrixData.Entities.Signal;
      this.KMatrixCodingIfc = kMatrixData.Entities.Coding;
      this.KMatrixAbstractFrameIfc = kMatrixData.Entities.AbstractFrame;
      this.KMatrixElementIfc = kMatrixData.Entities.Element;
      this.KMatrixRootIfc = kMatrixData.Entities.Root;
    }

    #endregion

    #region Internal properties

    #region BusCfg related properties

    /// <summary>
    /// The whole model is kept alongside the cached interfaces, so callers can reach parts of it
    /// that are not broken out below.
    /// </summary>
    internal IBusCfgData BusCfgData { get; private set; }

    internal IDataAccessor<string> BusCfgIdAccessor { get; private set; }
    internal IDataAccessor<string> BusCfgShortNameAccessor { get; private set; }

    internal IBusCfgAbstractPort BusCfgAbstractPortIfc { get; private set; }
    internal IBusCfgInPort BusCfgInPortIfc { get; private set; }
    internal IBusCfgOutPort BusCfgOutPortIfc { get; private set; }

    internal IBusCfgSignal BusCfgSignalIfc { get; private set; }
    internal IBusCfgSignalInstance BusCfgSignalInstanceIfc { get; private set; }

    internal IBusCfgFrame BusCfgFrameIfc { get; private set; }
    internal IBusCfgCCBuffer BusCfgCcBufferIfc { get; private set; }

    internal IBusCfgECU BusCfgECUIfc { get; private set; }
    internal IBusCfgChannel BusCfgChannelIfc { get; private set; }
    internal IBusCfgElement BusCfgElementIfc { get; private set; }

    internal IBusCfgCommunicationController BusCfgCommunicationControllerIfc { get; private set; }
    internal IBusCfgRoot BusCfgRootIfc { get; private set; }

    #endregion

    #region KMatrix related properties

    /// <summary>
    /// The KMatrix model is likewise kept whole next to its cached interfaces.
    /// </summary>
    internal IKMatrixData KMatrixData { get; private set; }

    internal IDataAccessor<string> KMatrixIdAccessor { get; private set; }
    internal IDataAccessor<string> KMatrixShortNameAccessor { get; private set; }

    internal IKMatrixAbstractPort KMatrixAbstractPortIfc { get; private set; }
    internal IKMatrixECU KMatrixECUIfc { get; private set; }
    internal IKMatrixFrame KMatrixFrameIfc { get; private set; }
    internal IKMatrixSubFrame KMatrixSubFrameIfc { get; private set; }
    internal IKMatrixFrameMultiplexer KMatrixFrameMultiplexerIfc { get; private set; }
    internal IKMatrixSignalInstance KMatrixSignalInstanceIfc { get; private set; }
    internal IKMatrixOutPort KMatrixOutPortIfc { get; private set; }
    internal IKMatrixCommunicationController KMatrixCommunicationControllerIfc { get; private set; }
    internal IKMatrixChannel KMatrixChannelIfc { get; private set; }
    internal IKMatrixSignal KMatrixSignalIfc { get; private set; }
    internal IKMatrixCoding KMatrixCodingIfc { get; private set; }
    internal IKMatrixAbstractFrame KMatrixAbstractFrameIfc { get; private set; }
    internal IKMatrixElement KMatrixElementIfc { get; private set; }
    /// <summary>
    /// Unlike its neighbours this property is public, yet since BDASAccessors is internal it is
    /// reachable only inside this assembly.
    /// </summary>
    public IKMatrixRoot KMatrixRootIfc { get; private set; }

    #endregion

    #endregion
  }
}
