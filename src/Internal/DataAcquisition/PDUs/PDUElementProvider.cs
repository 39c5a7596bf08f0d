using System.Collections.Generic;
using torneTec.FlexRayMM.AbstractGenerator.CommonHelpers;
using torneTec.FlexRayMM.AbstractGenerator.Interfaces;
using torneTec.FlexRayMM.ExpSwCfgFileGenerator.Internal.DataAcquisition.Common;
using torneTec.FlexRayMM.ExpSwCfgFileGenerator.Internal.Interfaces;
using torneTec.FlexRayMM.ExpSwCfgFileGenerator.XMLDataLayer;
using TorneTec.Hbc.Data;
using torneTec.Bus.Common.BusDataAccessSupporter.Interfaces.FlexRayDataModel;
using torneTec.FlexRayMM.FlexRayDataModel.Interfaces;
using System.Linq;
using System;

namespace torneTec.FlexRayMM.ExpSwCfgFileGenerator.Internal.DataAcquisition.PDUs {
  /// <summary>
  ///   Wraps and prepares data of pdus (multiple data objects to one, because pdu multiplexers are also single pdus) to be saved in export sw cfg file.
  /// </summary>
  internal class PDUElementProvider : AbstractElementProvider, IMultipleElementWrapper, INamedElement, IIdentifiableElement {
    #region data members

    private readonly IObjectBase ecuFrame = null;
    private readonly IList<IObjectBase> wrappedElements = null;

    private readonly IKMatrixFrame kMatrixFrameIfc = null;
    private readonly IKMatrixFrameData kMatrixFrameDataIfc = null;
    private readonly IKMatrixSubFrame kMatrixSubFrameIfc = null;
    private readonly IKMatrixSubFrameData kMatrixSubFrameDataIfc = null;
    private readonly IKMatrixAbstractFrame kMatrixAbstractFrameIfc = null;

    private readonly IDataAccessor<string> fibexIdAcc = null;

    private readonly bool isSubPDU = false;

    #endregion

    #region properties

    public string ShortName { get; private set; }

    #endregion

    #region constructor

    /// <summary>
    ///   Ctor.
    /// </summary>
    public PDUElementProvider(IObjectBase ecuFrame, ParameterContainer parameterContainer)
      : base(GetInternalId(ecuFrame, parameterContainer.BDASAccessors.KMatrixAbstractFrameIfc.Data.FibexId), parameterContainer) {
      this.ecuFrame = ecuFrame;

      wrappedElements = new List<IObjectBase>() { ecuFrame };

      // get ifcs
      kMatrixFrameIfc = bdasAccessors.KMatrixFrameIfc;
      kMatrixFrameDataIfc = kMatrixFrameIfc.Data;
      kMatrixSubFrameIfc = bdasAccessors.KMatrixSubFrameIfc;
      kMatrixSubFrameDataIfc = kMatrixSubFrameIfc.Data;
      kMatrixAbstractFrameIfc = bdasAccessors.KMatrixAbstractFrameIfc;

      // Decided once here; GetXMLRepresentation and GetPDUSignalInstances both branch on it,
      // choosing sub-PDU length and signal rules versus frame rules.
      isSubPDU = kMatrixSubFrameIfc.CanHandleEntity(ecuFrame);

      this.ShortName = kMatrixFrameDataIfc.ShortName.GetValue(ecuFrame);
      fibexIdAcc = bdasAccessors.KMatrixElementIfc.Data.FibexId;
    }

    #endregion

    #region methods

    #region public

    /// <summary>
    ///   See interface documentation.
    /// </summary>
    public string GetDescription(ELanguage lang) {

      // Any language other than German falls back to the English description.
      switch (lang) {
      case ELanguage.DE: {
        return CommonDMChecker.GetParameterValue(ecuFrame, kMatrixFrameDataIfc.DescriptionDe);
      }
      default: {
        return CommonDMChecker.GetParameterValue(ecuFrame, kMatrixFrameDataIfc.DescriptionEn);
      }
      }
    }

    /// <summary>
    ///   See interface documentation.
    /// </summary>
    public string GetLongName(ELanguage lang) {

      // Any language other than German falls back to the English long name.
      switch (lang) {
      case ELanguage.DE: {
        return CommonDMChecker.GetParameterValue(ecuFrame, kMatrixFrameDataIfc.LongNameDe);
      }
      default: {
        return CommonDMChecker.GetParameterValue(ecuFrame, kMatrixFrameDataIfc.LongNameEn);
      }
      }
    }

    /// <summary>
    ///   Gets the xml representation of the current pdu.
    /// </summary>
    /// <returns></returns>
    public override object GetXMLRepresentation() {
      var pdu = new PDUTYPE();

      // set type specific data (byte, bit or payload length, frame content type EPDU)
      if (isSubPDU) {

        // The length accessor holds bits here; a multiple of 8 is written as BYTELENGTH (e.g. 24
        // bits -> 3), anything else stays as BITLENGTH (e.g. 12 bits -> 12).
        uint lengthInBit = Convert.ToUInt32(kMatrixSubFrameDataIfc.Length.GetValue(ecuFrame).Value);
        if (lengthInBit % 8 == 0) {
          pdu.Item = lengthInBit/8;
          pdu.ItemElementName = ItemChoiceType1.BYTELENGTH;
        } else {
          pdu.Item = lengthInBit;
          pdu.ItemElementName = ItemChoiceType1.BITLENGTH;
        }
      } else {
        // Full frames always report their payload length in bytes, so no bit case is needed.
        pdu.Item = Convert.ToUInt32(kMatrixFrameDataIfc.PayloadLength.GetValue(ecuFrame).Value);
        pdu.ItemElementName = ItemChoiceType1.BYTELENGTH;
      }

      pdu.ID = this.Id;

      pdu.SHORTNAME = kMatrixFrameDataIfc.ShortName.GetValue(ecuFrame);

      if (!isSubPDU) {

        pdu.EPDUTYPE =
          CommonHelper.ParseStringToEnum<PDUTYPEEPDUTYPE>(
           CommonDMChecker.GetParameterValue<string, EFrameContentType?>(ecuFrame, kMatrixFrameDataIfc.FrameContentType)
          );

        // MULTIPLEXER is only filled when the frame has multiplexer children; GetPDUMultiplexers
        // may still return null if none of their sub-PDUs is configured, leaving the element
        // absent.
        if (kMatrixFrameIfc.Relations.IsParentOfKMatrixFrameMultiplexer.Children(ecuFrame).Count() > 0) {
          pdu.MULTIPLEXER = GetPDUMultiplexers();
        }
      }

      // signals are relevant for all types
      pdu.SIGNALINSTANCES = GetPDUSignalInstances();

      return pdu;
    }

    /// <summary>
    ///   See interface documentation.
    /// </summary>
    public void AddElement(IObjectBase element) {
      // Duplicates are ignored so each element is wrapped at most once; the constructor already
      // adds ecuFrame as the first entry.
      if (!wrappedElements.Contains(element)) {
        wrappedElements.Add(element);
      }
    }
    #endregion

    #region helpers

    /// <summary>
    /// Static because it runs inside the base constructor call, before instance fields exist.
    /// </summary>
    private static string GetInternalId(IObjectBase ecuFrame, IDataAccessor<string> fibexIdAccessor) {
      return fibexIdAccessor.GetValue(ecuFrame);
    }

    private List<MULTIPLEXERTYPE> GetPDUMultiplexers() {
      var pduMultiplexers = new List<MULTIPLEXERTYPE>();

      // get all pdu multiplexers
      // Note: FrameMultiplexer objects are the pdumultiplexers
      var allPduMultiplexers = kMatrixFrameIfc.Relations.IsParentOfKMatrixFrameMultiplexer.Children(ecuFrame);

      foreach (IObjectBase pduMultiplexer in allPduMultiplexers) {
        var currPDUMultiplexer = new MULTIPLEXERTYPE();

        // 1. Remove all subpdus if they are not configured

        // dynamic
        IList<IObjectBase> subPDUs = GetSubPDUs(pduMultiplexer, ESubPDUType.DYNAMIC);
        var dynamicPart = new MULTIPLEXERTYPEDYNAMICPART();
        List<MULTIPLEXERTYPEDYNAMICPARTSWITCHEDPDUINSTANCE> switchedPDUInstances = new List<MULTIPLEXERTYPEDYNAMICPARTSWITCHEDPDUINSTANCE>();
        foreach (IObjectBase subPDU in subPDUs) {
          if (DataModelHelper.IsECUSubPDUConfigured(subPDU, bdasAccessors)) {
            var dynamicEntry = new MULTIPLEXERTYPEDYNAMICPARTSWITCHEDPDUINSTANCE();

            // no idProvider.AutoAdd() call needed, because pdus are unique and this call is therefore no id will appear twice.
            var dynInstanceUniqueId = idProvider.GetUniqueId(fibexIdAcc.GetValue(subPDU)+"_instance");
            // Instance IDs get an "_instance" suffix so they differ from the sub-PDU's own ID,
            // which PDUREF below points to.
            dynamicEntry.ID = CommonHelper.ReplaceInvalidChars(dynInstanceUniqueId + GlobalIdManager.ConfigIdAsPostfix);

            var refId = fibexIdAcc.GetValue(subPDU);

            // The reference must be built the same way as the referenced PDU's ID (postfix, then
            // invalid characters replaced), or it will not resolve.
            dynamicEntry.PDUREF = new PDUREF(CommonHelper.ReplaceInvalidChars(refId + GlobalIdManager.ConfigIdAsPostfix));

            // Throws if the switch code is not convertible to an unsigned 64-bit value.
            dynamicEntry.SWITCHCODE = Convert.ToUInt64(kMatrixSubFrameDataIfc.SwitchCode.GetValue(subPDU));

            switchedPDUInstances.Add(dynamicEntry);
          }
        }
        if (switchedPDUInstances.Count > 0) {
          dynamicPart.SWITCHEDPDUINSTANCES = switchedPDUInstances;
          currPDUMultiplexer.DYNAMICPART = dynamicPart;
        }


        // static
        IEnumerable<IObjectBase> staticSubPDUs = GetSubPDUs(pduMultiplexer, ESubPDUType.STATIC);

        if (staticSubPDUs.Count() > 0) {
          // Only the first static sub-PDU is used; any further static sub-PDUs of the same
          // multiplexer are ignored.
          IObjectBase staticObject = staticSubPDUs.First();

          if (DataModelHelper.IsECUSubPDUConfigured(staticObject, bdasAccessors)) {
            var staticPart = new MULTIPLEXERTYPESTATICPART();

            var staticPDUIns = new PDUINSTANCETYPE();

            // no idProvider.AutoAdd() call needed, because pdus are unique and this call is therefore no id will appear twice.
            var statInstanceUniqueId = idProvider.GetUniqueId(fibexIdAcc.GetValue(staticObject) + "_instance");
            staticPDUIns.ID = CommonHelper.ReplaceInvalidChars(statInstanceUniqueId + GlobalIdManager.ConfigIdAsPostfix);
            var refId = fibexIdAcc.GetValue(staticObject);
            staticPDUIns.PDUREF = new PDUREF(CommonHelper.ReplaceInvalidChars(refId + GlobalIdManager.ConfigIdAsPostfix));

            staticPart.STATICPDUINSTANCE = staticPDUIns;
            currPDUMultiplexer.STATICPART = staticPart;
          }
        }


        // A multiplexer with neither a configured dynamic nor static part is dropped rather than
        // written empty.
        if (currPDUMultiplexer.DYNAMICPART != null ||
            currPDUMultiplexer.STATICPART != null) {
          // add if there is something configured
          pduMultiplexers.Add(currPDUMultiplexer);
        }
      }
      
      // Null instead of an empty list keeps the serializer from emitting an empty MULTIPLEXER
      // element.
      if (pduMultiplexers.Count <= 0) {
        return null;
      }
      
      return pduMultiplexers;
    }

    /// <summary>
    ///   Gets all sub pdus of a given type for a given pdumultiplexer
    /// </summary>
    private IList<IObjectBase> GetSubPDUs(IObjectBase multiplexer, ESubPDUType subPDUType) {
      IList<IObjectBase> subPDUs = new List<IObjectBase>();

      IKMatrixFrameMultiplexer multiIfc = bdasAccessors.KMatrixFrameMultiplexerIfc;
      IKMatrixSubFrame subIfc = bdasAccessors.KMatrixSubFrameIfc;

      var subPDUCurrs = multiIfc.Relations.IsParentOfKMatrixSubFrame.Children(multiplexer);

      foreach (IObjectBase sPDU in subPDUCurrs) {
        // Value is read without a null check, so a sub-PDU with no type set throws here.
        if (subIfc.Data.SubPDUType.GetValue(sPDU).Value == subPDUType) {
          subPDUs.Add(sPDU);
        }
      }

      return subPDUs;
    }

    /// <summary>
    ///   Gets all signal instances for a pdu (only configured instances).
    /// </summary>
    private List<SIGNALINSTANCETYPE> GetPDUSignalInstances() {
      var signalInstances = new List<SIGNALINSTANCETYPE>();

      // get signal relations
      var allSigInstances = kMatrixAbstractFrameIfc.Relations.IsParentOfKMatrixSignalInstance.Children(ecuFrame);

      // now instance per instance
      foreach (IObjectBase inst in allSigInstances) {

        // only instances where signals are configured for this ecu have to be exported
        if (DataModelHelper.IsComElementConfigured(inst, bdasAccessors, true, true, false)) {
          
          // get signal the instance is pointing to
          IObjectBase sig =
            bdasAccessors.KMatrixSignalInstanceIfc.Relations.IsChildOfKMatrixSignal.Children(inst).First();
          // add
          var sigInstance = new SIGNALINSTANCETYPE();
          var instRef = CommonDMChecker.GetParameterValue(inst, fibexIdAcc);
          sigInstance.ID = CommonHelper.ReplaceInvalidChars(instRef + GlobalIdManager.ConfigIdAsPostfix);

          var sigRef = CommonDMChecker.GetParameterValue(sig, fibexIdAcc);

          sigInstance.SIGNALREF = new SIGNALREF(CommonHelper.ReplaceInvalidChars(sigRef + GlobalIdManager.ConfigIdAsPostfix));

          // if valid reference, add the signal instances
          if (isSubPDU) {
            // sub pdu refers to all instances
            signalInstances.Add(sigInstance);
          } else {
            // frame refers to unassigned instances only
            IEnumerable<IObjectBase> multiplexers =
              bdasAccessors.KMatrixSignalInstanceIfc.Relations.IsChildOfKMatrixSubFrame.Children(inst);
            // A frame lists only signal instances not placed in any sub-PDU; instances inside a
            // sub-PDU are written by that sub-PDU's own provider, so listing them here would
            // duplicate them.
            if (multiplexers.Count() == 0) {
              signalInstances.Add(sigInstance);
            }
          }
        }
      }

      // Null instead of an empty list keeps the serializer from emitting an empty SIGNALINSTANCES
      // element.
      if (signalInstances.Count > 0) {
        return signalInstances;
      } else {
        return null;
      }
    }

    #endregion helpers

    #endregion methods
  }
}
