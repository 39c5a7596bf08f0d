using System;
using System.Collections.Generic;
using System.Linq;

using torneTec.FlexRayMM.ExpSwCfgFileGenerator.XMLDataLayer;

using TorneTec.Hbc.Data;

namespace torneTec.FlexRayMM.ExpSwCfgFileGenerator.Internal.DataAcquisition.Signals {
  using torneTec.Bus.Common.BusDataAccessSupporter.Interfaces.FlexRayDataModel;
  using torneTec.FlexRayMM.AbstractGenerator.CommonHelpers;
  using torneTec.FlexRayMM.ExpSwCfgFileGenerator.Internal.DataAcquisition.Codings;
  using torneTec.FlexRayMM.ExpSwCfgFileGenerator.Internal.DataAcquisition.Common;
  using torneTec.FlexRayMM.ExpSwCfgFileGenerator.Internal.DataAcquisition.Channels;
  using torneTec.FlexRayMM.ExpSwCfgFileGenerator.Internal.Interfaces;

  /// <summary>Represents a H_COM_SIGNAL element.</summary>
  internal class SignalElementProvider : AbstractElementProvider, IMultipleElementWrapper, INamedElement, IIdentifiableElement {
    private readonly IObjectBase ecuSignal;
    private readonly IList<IObjectBase> connectedChannels;

    private readonly IObjectBase coding;
    private readonly IList<IObjectBase> wrappedElements;

    private readonly IBusCfgSignal busCfgSignalIfc;
    private readonly IKMatrixSignal kMatrixSignalIfc;
    private readonly IDataAccessor<string> idAccessor;
    private readonly IKMatrixCoding kMatrixCodingIfc;

    /// <summary>Initializes a new instance of the <see cref="SignalElementProvider"/> class.</summary>
    /// <param name="hilSignal">The corresponding h_com_signal object.</param>
    /// <param name="parameterContainer">The objects to get data from the model and to format strings.</param>
    public SignalElementProvider(IObjectBase hilSignal, ParameterContainer parameterContainer) : base(GetInternalId(hilSignal, parameterContainer.BDASAccessors.BusCfgSignalIfc), parameterContainer) {
      this.busCfgSignalIfc = this.bdasAccessors.BusCfgSignalIfc;
      this.kMatrixSignalIfc = this.bdasAccessors.KMatrixSignalIfc;
      this.kMatrixCodingIfc = this.bdasAccessors.KMatrixCodingIfc;

      this.idAccessor = this.bdasAccessors.KMatrixIdAccessor;
      // The constructing signal always comes first in the list, which fixes the priority used by
      // GetChannelDependentParameter.
      this.wrappedElements = new List<IObjectBase> { hilSignal };
      this.connectedChannels = DataModelHelper.GetConnectedChannels(hilSignal, parameterContainer.BDASAccessors);
      // Each h_com_signal must reference at least one ECU signal; First() throws otherwise, and
      // any further references are ignored.
      this.ecuSignal = this.busCfgSignalIfc.Relations.ECUSignalRef.Children(hilSignal).First();

      // The ECU signal must have a coding; First() throws if it has none.
      this.coding = this.kMatrixSignalIfc.Relations.IsParentOfKMatrixCoding.Children(this.ecuSignal).First();
    }

    /// <summary>Gets the connected channels.</summary>
    internal IEnumerable<IObjectBase> ConnectedChannels {
      get {
        return this.connectedChannels;
      }
    }

    /// <summary>Gets the external coding ID.</summary>
    internal string CodingRefIdExternal {
      get {
        // A new provider is built on every read; the ID comes from the coding, so repeated reads
        // give the same value.
        CodingElementProvider codingElementProvider = new CodingElementProvider(this.coding, this.bdasAccessors);

        return codingElementProvider.Id;
      }
    }

    /// <returns>The coded value at BusCfgSignal level of the h_com_signal which is connected to the given channel.</returns>
    internal string GetCodedDefaultValue(IObjectBase channel) {
      return this.GetChannelDependentParameter(channel, this.busCfgSignalIfc.Data.CodedDefaultValue);
    }

    /// <returns>The physical value at BusCfgSignal level of the h_com_signal which is connected to the given channel.</returns>
    internal string GetPhysicalDefaultValue(IObjectBase channel) {
      // Physical values are only reported when the coding allows a physical data type; otherwise
      // PHYSICAL stays null while CODED is still written.
      if (this.IsPhysicalDataTypeUsable) {
        return this.GetChannelDependentParameter(channel, this.busCfgSignalIfc.Data.PhysicalDefaultValue);
      }

      return null;
    }

    /// <returns>The coded value at BusCfgSignal level of the h_com_signal which is connected to the given channel.</returns>
    internal string GetCodedInitialValue(IObjectBase channel) {
      return this.GetChannelDependentParameter(channel, this.busCfgSignalIfc.Data.CodedInitialValue);
    }

    /// <returns>The physical value at BusCfgSignal level of the h_com_signal which is connected to the given channel.</returns>
    internal string GetPhysicalInitialValue(IObjectBase channel) {
      if (this.IsPhysicalDataTypeUsable) {
        return this.GetChannelDependentParameter(channel, this.busCfgSignalIfc.Data.PhysicalInitialValue);
      }

      return null;
    }

    /// <returns>All sending ECUs connected to the current channel.</returns>
    internal IList<string> GetSendingECUs(IObjectBase channel) {
      return this.GetConnectedECUs(channel, EDirection.SENDING);
    }

    /// <returns><c>True</c> if this instance has sending ECUs.</returns>
    internal bool HasSendingECUs(IObjectBase channel) {
      return this.GetSendingECUs(channel).Count > 0;
    }

    /// <returns>All receiving ECUs connected to the current channel.</returns>
    internal IList<string> GetReceivingECUs(IObjectBase channel) {
      return this.GetConnectedECUs(channel, EDirection.RECEIVING);
    }

    /// <returns><c>True</c> if this instance has receiving ECUs.</returns>
    internal bool HasReceivingECUs(IObjectBase channel) {
      return this.GetReceivingECUs(channel).Count > 0;
    }

    /// <param name="channel">A channel which should be used for filtering.</param>
    /// <param name="direction">
    /// A value of the <see cref="EDirection"/> which should be used for getting the corresponding
    /// ECUs connected with the signal on the channel.
    /// </param>
    /// <returns>All connected ECUs depending on signal direction.</returns>
    private IList<string> GetConnectedECUs(IObjectBase channel, EDirection direction) {
      List<string> connectedECUs = new List<string>();
      IKMatrixAbstractPort kMatrixAbstractPortIfc = this.bdasAccessors.KMatrixAbstractPortIfc;
      IDataAccessor<string> idAcc = this.bdasAccessors.KMatrixIdAccessor;
      IDataAccessor<string> shortNameAcc = this.bdasAccessors.KMatrixShortNameAccessor;
      IRelationAccessor rel;
      switch (direction) {
        case EDirection.SENDING:
          // Sending ECUs are found through out-ports and receiving ECUs through in-ports; any
          // other direction takes every port.
          rel = this.bdasAccessors.KMatrixSignalInstanceIfc.Relations.IsChildOfKMatrixOutPort;
          break;
        case EDirection.RECEIVING:
          rel = this.bdasAccessors.KMatrixSignalInstanceIfc.Relations.IsChildOfKMatrixInPort;
          break;
        default:
          rel = this.bdasAccessors.KMatrixSignalInstanceIfc.Relations.IsChildOfKMatrixAbstractPort;
          break;
      }

      foreach (IObjectBase signalInstance in this.kMatrixSignalIfc.Relations.IsParentOfKMatrixSignalInstance.Children(this.ecuSignal)) {
        foreach (IObjectBase port in rel.Children(signalInstance)) {
          IEnumerable<IObjectBase> portChannels = kMatrixAbstractPortIfc.Relations.IsChildOfKMatrixChannel.Children(port);
          // Channels are matched by ID value, not by reference, because the KMatrix channel
          // objects and the channel passed in come from different model levels. Throws if either
          // ID is null.
          if (portChannels.Any(el => idAcc.GetValue(el).Equals(idAcc.GetValue(channel)))) {
            // Each port is expected to belong to exactly one ECU; First() throws if a port has
            // none.
            var ecuShortName = shortNameAcc.GetValue(kMatrixAbstractPortIfc.Relations.IsChildOfKMatrixECU.Children(port).First());
            // Several signal instances can share one ECU on the same channel; the short name is
            // added only once.
            if (!connectedECUs.Contains(ecuShortName)) {
              connectedECUs.Add(ecuShortName);
            }
          }
        }
      }

      // Sorting makes the ECU order stable across runs, so the generated file does not change when
      // the model returns ports in a different order.
      connectedECUs.Sort();

      return connectedECUs;
    }

    /// <returns><c>True</c> if the physical data type of the current signal coding is used.</returns>
    private bool IsPhysicalDataTypeUsable {
      get {
        // .Value throws if the flag has no value in the model.
        return this.kMatrixCodingIfc.Data.IsPhysicalDataTypeUsable.GetValue(this.coding).Value;
      }
    }

    /// <returns>The shortname as string.</returns>
    public string ShortName {
      get {
        return this.kMatrixSignalIfc.Data.ShortName.GetValue(this.ecuSignal);
      }
    }

    /// <summary>Gets the description.</summary>
    /// <param name="lang">The language.</param>
    /// <returns>The description expressed with the given language.</returns>
    public string GetDescription(ELanguage lang) {
      // Every language other than DE falls back to the English text.
      if (lang == ELanguage.DE) {
        return this.kMatrixSignalIfc.Data.DescriptionDe.GetValue(this.ecuSignal);
      }

      return this.kMatrixSignalIfc.Data.DescriptionEn.GetValue(this.ecuSignal);
    }

    /// <summary>Gets the long name.</summary>
    /// <param name="lang">The language in which the long name should be resolved.</param>
    /// <returns>The long name expressed with the given language.</returns>
    public string GetLongName(ELanguage lang) {
      // Every language other than DE falls back to the English long name.
      if (lang == ELanguage.DE) {
        return this.kMatrixSignalIfc.Data.LongNameDe.GetValue(this.ecuSignal);
      }

      return this.kMatrixSignalIfc.Data.LongNameEn.GetValue(this.ecuSignal);
    }

    /// <summary>Tries to add a new element which also refer ECU signal from matrix data.</summary>
    /// <param name="element">The element which should be added.</param>
    public void AddElement(IObjectBase element) {
      // The same signal can be offered more than once while grouping; duplicates would only repeat
      // channel lookups.
      if (!this.wrappedElements.Contains(element)) {
        this.wrappedElements.Add(element);
      }

      // Channels of the added element join the list, so one XML signal covers every channel any
      // wrapped element reaches.
      foreach (IObjectBase channel in DataModelHelper.GetConnectedChannels(element, this.bdasAccessors)) {
        // Channels are deduplicated by reference here, unlike the ID comparisons used for
        // matching.
        if (!this.connectedChannels.Contains(channel)) {
          this.connectedChannels.Add(channel);
        }
      }
    }

    private string GetChannelDependentParameter(IObjectBase channel, IDataAccessor<object> dataAccessor) {
      // With several wrapped elements on the same channel, the first one added wins; hilSignal is
      // always first, so its values take precedence.
      foreach (IObjectBase sig in this.wrappedElements) {
        if (this.IsComElementConnectedWith(sig, channel)) {
          // The shared formatProvider keeps numbers such as 1.5 from being written as "1,5" under
          // a German culture.
          return Convert.ToString(CommonDMChecker.GetParameterValue(sig, dataAccessor), this.parameterContainer.formatProvider);
        }
      }

      // Null means no wrapped element reaches this channel; callers then leave DEFAULT-VALUE and
      // INITIAL-VALUE out.
      return null;
    }

    private bool IsComElementConnectedWith(IObjectBase comElement, IObjectBase channel) {
      // Only BusCfg signals are followed through instance, port and channel; any other element
      // never counts as connected.
      if (this.busCfgSignalIfc.CanHandleEntity(comElement)) {
        IBusCfgSignalInstance sigInstIfc = this.bdasAccessors.BusCfgSignalInstanceIfc;
        IBusCfgAbstractPort portIfc = this.bdasAccessors.BusCfgAbstractPortIfc;

        foreach (IObjectBase sigInst in this.busCfgSignalIfc.Relations.IsParentOfBusCfgSignalInstance.Children(comElement)) {
          foreach (IObjectBase port in sigInstIfc.Relations.IsChildOfBusCfgAbstractPort.Children(sigInst)) {
            foreach (IObjectBase chan in portIfc.Relations.IsChildOfBusCfgChannel.Children(port)) {
              // IDs are compared instead of objects because channels from different wrapped
              // elements may be distinct objects for the same channel.
              if (this.idAccessor.GetValue(chan).Equals(this.idAccessor.GetValue(channel))) {
                return true;
              }
            }
          }
        }
      }

      return false;
    }

    private static string GetInternalId(IObjectBase hilSignal, IBusCfgSignal busCfgSignalIfc) {
      // Uses the same first ECU signal as the constructor, so the base ID and the data read later
      // refer to one object.
      IObjectBase ecuSignal = busCfgSignalIfc.Relations.ECUSignalRef.Children(hilSignal).First();
      return busCfgSignalIfc.Data.FibexId.GetValue(ecuSignal);
    }
    
    public override object GetXMLRepresentation() {
      SIGNALTYPE1 xmlSignalType = new SIGNALTYPE1();
      xmlSignalType.ID = this.Id;
      xmlSignalType.SHORTNAME = this.ShortName;

      xmlSignalType.DESC = GetDescriptionsOfElement(this);
      xmlSignalType.EXTENDEDSIGNALINFO = GetExtendedSignalInfo(this);
      return xmlSignalType;
    }

    private EXTENDEDSIGNALINFOTYPE GetExtendedSignalInfo(IIdentifiableElement identifiableElement) {
      EXTENDEDSIGNALINFOTYPE retVal = new EXTENDEDSIGNALINFOTYPE();
      // Only valid when called with this instance; the cast throws for any other
      // IIdentifiableElement.
      SignalElementProvider signalProvider = (SignalElementProvider)identifiableElement;

      // One CHANNEL-DEPENDENT entry is written per connected channel, even when it only holds the
      // channel reference.
      retVal.CHANNELDEPENDENT = new List<EXTENDEDSIGNALINFOTYPECHANNELDEPENDENT>();
      EXTENDEDSIGNALINFOTYPECHANNELDEPENDENT channelDependent;
      foreach (var channel in signalProvider.ConnectedChannels) {
        channelDependent = new EXTENDEDSIGNALINFOTYPECHANNELDEPENDENT();

        channelDependent.CHANNELREF = new CHANNELREF { IDREF = new ChannelElementProvider(channel, this.parameterContainer).Id };

        // The coded value decides whether the pair is written at all; PHYSICAL may still be null
        // inside it.
        if (signalProvider.GetCodedDefaultValue(channel) != null) {
          channelDependent.DEFAULTVALUE = new CODEDPHYSICALPAIRTYPE { CODED = signalProvider.GetCodedDefaultValue(channel), PHYSICAL = signalProvider.GetPhysicalDefaultValue(channel) };
        }
        if (signalProvider.GetCodedInitialValue(channel) != null) {
          channelDependent.INITIALVALUE = new CODEDPHYSICALPAIRTYPE { CODED = signalProvider.GetCodedInitialValue(channel), PHYSICAL = signalProvider.GetPhysicalInitialValue(channel) };
        }

        if (signalProvider.HasSendingECUs(channel)) {
          // GetSendingECUs always builds a List<string>, so this cast holds; the element is left
          // unset when no sending ECU exists, keeping an empty SENDING-ECUS out of the output.
          channelDependent.SENDINGECUS = (List<string>)signalProvider.GetSendingECUs(channel);
        }

        if (signalProvider.HasReceivingECUs(channel)) {
          channelDependent.RECEIVINGECUS = (List<string>)signalProvider.GetReceivingECUs(channel);
        }

        retVal.CHANNELDEPENDENT.Add(channelDependent);
      }

      retVal.CODINGREF = new CODINGREF { IDREF = signalProvider.CodingRefIdExternal };
      return retVal;
    }


    private static List<DESC> GetDescriptionsOfElement(INamedElement namedIdentifiableElement) {
      // Capacity 2 matches the two languages added below, DE first and then EN.
      List<DESC> descriptions = new List<DESC>(2);
      var deValue = namedIdentifiableElement.GetDescription(ELanguage.DE);
      if (deValue != null) {
        DESC deDesc = new DESC("DE", deValue);
        descriptions.Add(deDesc);
      }

      var enValue = namedIdentifiableElement.GetDescription(ELanguage.EN);
      if (enValue != null) {
        DESC enDesc = new DESC("EN", enValue);
        descriptions.Add(enDesc);
      }

      // Null instead of an empty list keeps an empty DESC element out of the serialized XML.
      return descriptions.Count > 0 ? descriptions : null;
    }
  }
}
