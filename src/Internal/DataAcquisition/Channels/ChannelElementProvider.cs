/*
 * Turns one bus configuration channel object into a CHANNELTYPE1 schema object. The id is resolved
 * at construction through the shared accessors. GetXMLRepresentation then fills the names and
 * attaches the timings that TimingManager holds for that id.
 */
namespace torneTec.FlexRayMM.ExpSwCfgFileGenerator.Internal.DataAcquisition.Channels
{
  using System.Collections.Generic;
  using torneTec.Bus.Common.BusDataAccessSupporter.Interfaces.FlexRayDataModel;
  using torneTec.FlexRayMM.ExpSwCfgFileGenerator.Internal.DataAcquisition.Common;
  using torneTec.FlexRayMM.ExpSwCfgFileGenerator.XMLDataLayer;
  using SchemaDefs = torneTec.FlexRayMM.ExpSwCfgFileGenerator.XMLDataLayer;
  using TorneTec.Hbc.Data;

  internal class ChannelElementProvider : AbstractElementProvider
  {
    #region Constructor

    /// <summary>
    /// The id is read in the base constructor call, before this.channel is set, so it comes
    /// straight from the argument.
    /// </summary>
    public ChannelElementProvider(IObjectBase channel, ParameterContainer parameterContainer)
      : base(parameterContainer.BDASAccessors.BusCfgIdAccessor.GetValue(channel), parameterContainer)
    {
      this.channel = channel;
      this.busCfgChannelIfc = this.bdasAccessors.BusCfgChannelIfc;
    }

    #endregion

    #region Private/Protected methods

    private static void SetTimingsForChannel(ref SchemaDefs.CHANNELTYPE1 ch)
    {
      IList<ASTElementProvider> channelTimings = TimingManager.Instance.GetASTPerChannel(ch.ID);

      // With no timings for this channel, ABSOLUTELYSCHEDULEDTIMINGS is not assigned here.
      if (channelTimings.Count <= 0)
        return;
      ch.ABSOLUTELYSCHEDULEDTIMINGS = new List<SchemaDefs.ABSOLUTELYSCHEDULEDTIMINGTYPE>();

      SchemaDefs.ABSOLUTELYSCHEDULEDTIMINGTYPE timing;
      foreach (ASTElementProvider ast in channelTimings)
      {
        // A representation of another type becomes null through the as cast and is still added.
        timing = ast.GetXMLRepresentation() as SchemaDefs.ABSOLUTELYSCHEDULEDTIMINGTYPE;
        ch.ABSOLUTELYSCHEDULEDTIMINGS.Add(timing);
      }
    }

    #endregion

    #region IXMLElementProvider Members

    public override object GetXMLRepresentation()
    {
      SchemaDefs.CHANNELTYPE1 channel = new SchemaDefs.CHANNELTYPE1();

      channel.ID = Id;
      channel.SHORTNAME = busCfgChannelIfc.Data.ShortName.GetValue(this.channel);
      // The bus value is converted by its ToString name, so the schema enum needs a member with
      // that same name.
      channel.FLEXRAYCHANNELNAME = CommonHelper.ParseStringToEnum<SchemaDefs.CHANNELTYPEFLEXRAYCHANNELNAME>(busCfgChannelIfc.Data.FlexRayChannelName.GetValue(this.channel).ToString());

      // This must follow the ID assignment, since timings are looked up by ch.ID.
      SetTimingsForChannel(ref channel);

      return channel;
    }
    #endregion

    #region Members

    private readonly IObjectBase channel;
    private readonly IBusCfgChannel busCfgChannelIfc = null;
    #endregion
  }
}
