/*
 * Turns one PDU element of the trc tree, together with the signal instances below it, into an
 * INCLUDEDPDUTYPE2 XML node. The public constructor reads the PDU's external parameters and sorts
 * its signal instances. A signal either belongs to the PDU itself or to one of its multiplexed
 * sub-PDUs, and one private sub-PDU provider is built for each sub-PDU reference. The constructor
 * also registers an absolutely scheduled timing with the TimingManager singleton.
 * GetXMLRepresentation later assembles additional info, sub-PDUs, signals and the external PDU
 * reference. When the trc PDU has entries, it also adds either the Tx or the Rx trc entry groups,
 * chosen by whether the PDU sits under a TX_PDU_GROUP.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using torneTec.FlexRayMM.ExpSwCfgFileGenerator.Internal.DataAcquisition.Channels;
using torneTec.FlexRayMM.ExpSwCfgFileGenerator.Internal.DataAcquisition.Codings;
using torneTec.FlexRayMM.ExpSwCfgFileGenerator.Internal.DataAcquisition.Common;
using torneTec.FlexRayMM.ExpSwCfgFileGenerator.Internal.DataAcquisition.Signals;
using torneTec.FlexRayMM.ExpSwCfgFileGenerator.XMLDataLayer;
using torneTec.FlexRayMM.TrcFileGenerator.Interfaces;

namespace torneTec.FlexRayMM.ExpSwCfgFileGenerator.Internal.DataAcquisition.PDUs
{
    /// <summary>
    /// Instances are either top-level, built from a trc PDU element, or sub-PDUs created by
    /// InsertIncludedSubPDU. In sub-PDUs the fields trcPDU, includedSubPDUs, channelRef, ast and
    /// trcEntryFactory stay null. The XML methods therefore check isSubPDU or HasTrcEntries before
    /// touching them.
    /// </summary>
    internal class IncludedPDUElementProvider : AbstractElementProvider
    {
        /// <summary>
        /// Trc PDU element whose external parameters and children supply every value of a top-level
        /// instance; null in sub-PDUs.
        /// </summary>
        private readonly ITrcElement trcPDU;

        /// <summary>
        /// For a top-level PDU, the signals whose pduRef equals this PDU's raw reference; for a
        /// sub-PDU, the list collected for its sub-PDU reference.
        /// </summary>
        private readonly IList<IncludedSignalElementProvider> includedSignals;
        /// <summary>
        /// One entry per distinct sub-PDU reference found in the signals' subPDURefs; left
        /// unassigned in sub-PDUs.
        /// </summary>
        private readonly IList<IncludedPDUElementProvider> includedSubPDUs;

        /// <summary>
        /// Raw fibexId value, compared as-is with each signal's pduRef and suffixed only for the
        /// XML reference.
        /// </summary>
        private readonly string pduRef;
        private readonly bool isSyncPDU;
        private readonly bool isStartUpSyncPDU;
        private readonly ETimingType timingType;
        private readonly string channelRef;

        /// <summary>
        /// Set by SetTimingRef and registered with TimingManager; its Id becomes
        /// ABSOLUTELYSCHEDULEDTIMINGREF in the additional info.
        /// </summary>
        private ASTElementProvider ast;

        private readonly bool isSubPDU;

        private readonly IProcessingInformationProvider procInfoProvider;

        /// <summary>
        /// True when the trc PDU has at least one TX_PDU_GROUP ancestor; selects the Tx entry
        /// groups over the Rx ones.
        /// </summary>
        private readonly bool isTxPDU;

        /// <summary>
        /// Builds each trc entry from a variable and an internal coding; every group reader below
        /// goes through it.
        /// </summary>
        private readonly TrcEntryFactory trcEntryFactory;

        /// <summary>
        /// True when the trc PDU has at least one child whose type is not PDU_GROUP_ABSTRACT. A PDU
        /// whose children are all PDU_GROUP_ABSTRACT yields false, and the XML Item stays unset. A
        /// sub-PDU has no trc element, so this is false for it.
        /// </summary>
        private bool HasTrcEntries
        {
            get {
                return trcPDU == null
                    ? false
                    : trcPDU.Children.Any(child => !child.TrcElementType.Equals(ETrcElementType.PDU_GROUP_ABSTRACT));
            }
        }

        private bool IsMuxedPDU
        {
            get { return includedSubPDUs.Count > 0; }
        }

        /// <summary>
        /// Accepts only elements of type PDU; anything else raises ArgumentException. The base Id
        /// is read from fibexId before that check, so the element must carry this parameter even to
        /// reach the exception.
        /// </summary>
        public IncludedPDUElementProvider(ITrcElement trcPDU, string channelRef, ParameterContainer parameterContainer)
            : base(GetInternalId(trcPDU), parameterContainer)
        {
            if (trcPDU.TrcElementType.Equals(ETrcElementType.PDU)) {
                includedSignals = new List<IncludedSignalElementProvider>();
                includedSubPDUs = new List<IncludedPDUElementProvider>();

                this.trcPDU = trcPDU;
                
                this.pduRef = trcPDU.GetExternalParameter("fibexId").Value.ToString();

                // isSyncPDU, isStartUpSyncPDU and isDynamicPDU are unboxed with bool casts, so
                // each must hold a boxed bool or the cast throws InvalidCastException.
                this.isSyncPDU = (bool)trcPDU.GetExternalParameter("isSyncPDU").Value;

                this.isStartUpSyncPDU = (bool)trcPDU.GetExternalParameter("isStartUpSyncPDU").Value;

                // isDynamicPDU true gives DYNAMIC timing and false gives STATIC; sub-PDUs later
                // copy this value.
                this.timingType = (bool)trcPDU.GetExternalParameter("isDynamicPDU").Value ? ETimingType.DYNAMIC : ETimingType.STATIC;

                this.channelRef = channelRef;

                procInfoProvider = processingInformationProvider;

                isSubPDU = false;

                // Any TX_PDU_GROUP ancestor, however far up, marks the PDU as Tx; with none it is
                // treated as Rx.
                isTxPDU = trcPDU.GetAncestors(ETrcElementType.TX_PDU_GROUP).Count > 0;
                
                trcEntryFactory = new TrcEntryFactory(this.procInfoProvider);
                
                // Order matters. InsertSubElements needs the two lists created above and
                // timingType already set, because each sub-PDU copies timingType from this
                // instance. SetTimingRef needs pduRef and channelRef.
                InsertSubElements();
                SetTimingRef();
            }
            else
                throw new ArgumentException("Incorrect trc element type!");
        }

        /// <summary>
        /// Static so it can supply the base Id in the constructor initializer, before any instance
        /// field exists.
        /// </summary>
        private static string GetInternalId(ITrcElement trcElement)
        {
            return trcElement.GetExternalParameter("fibexId").Value.ToString();
        }

        /// <summary>
        /// Called only from InsertIncludedSubPDU. Uses the single-argument base constructor, so no
        /// parameter container is passed. Sync and startup sync are forced false and the timing
        /// type comes from parentPDU.
        /// </summary>
        private IncludedPDUElementProvider(string subPDURef, IList<IncludedSignalElementProvider> subSignals, 
                                        IncludedPDUElementProvider parentPDU) 
            : base(subPDURef)
        {
            this.pduRef = subPDURef;
            this.includedSignals = subSignals;
            this.isSubPDU = true;
            this.timingType = parentPDU.timingType;
            this.isStartUpSyncPDU = false;
            this.isSyncPDU = false;
        }

        /// <summary>
        /// Builds the XML node. Top-level PDUs add their sub-PDUs, and trc entries are added only
        /// when HasTrcEntries holds. Each sub-PDU reaches this same method through
        /// GetXMLIncludedSubPDUs and takes the sub-PDU branches.
        /// </summary>
        public override object GetXMLRepresentation()
        {
            var pdu = new INCLUDEDPDUTYPE2
                {
                    ADDITIONALINFORMATION = GetAdditionalInfo()
                };

            // Sub-PDUs have no sub-PDU list, so only top-level PDUs reach this call. Without
            // sub-PDUs it returns null and INCLUDEDSUBPDUS stays unset.
            if (!isSubPDU)
            {
                pdu.INCLUDEDSUBPDUS = GetXMLIncludedSubPDUs();
            }

            pdu.INCLUDEDSIGNALS = GetXMLIncludedSignals();
            pdu.PDUREF = new PDUREF(PDURefExternal);

            // Item holds either PDUTRCENTRIESTX or PDUTRCENTRIESRX, both returned as
            // ABSTRACTTRCENTRIESTYPE.
            if (HasTrcEntries)
                pdu.Item = isTxPDU ? GetTxTrcEntries() : GetRxTrcEntries();
            return pdu;
        }

        /// <summary>
        /// Walks the trc PDU's direct children and fills one slot for each recognised group type:
        /// CRC, update bit, status and raw data. Children that are not IGroup are ignored, as are
        /// group types without a case here, such as ENABLE_GROUP or TRIGGER_GROUP. If two children
        /// share a type, the later one overwrites the earlier.
        /// </summary>
        private ABSTRACTTRCENTRIESTYPE GetRxTrcEntries()
        {
            var pduTrcEntries = new PDUTRCENTRIESRX();

            foreach (var child in trcPDU.Children) {
                if (child is IGroup) {
                    switch (child.TrcElementType) {
                        case ETrcElementType.CRC_GROUP:
                            pduTrcEntries.CRCGROUP = GetRxCRCEntries(child);
                            break;
                        case ETrcElementType.UPDATEBIT_GROUP:
                            pduTrcEntries.UPDATEBITGROUP = GetRxUpdateBitEntries(child);
                            break;
                        case ETrcElementType.STATUS_GROUP:
                            pduTrcEntries.STATUSGROUP = GetRxStatusEntries(child);
                            break;
                        case ETrcElementType.RAW_DATA_GROUP:
                            pduTrcEntries.RAWDATAGROUP = GetRxRawDataEntries(child);
                            break;
                    }
                }
            }

            return pduTrcEntries;
        }

        /// <summary>
        /// The foreach casts every child of the group to IVariable, so a child that is not a
        /// variable throws InvalidCastException. Each recognised variable type fills one slot with
        /// a fixed coding. Other types are skipped, and a repeated type keeps the last one
        /// iterated.
        /// </summary>
        private PDUTRCCRCGROUPRX GetRxCRCEntries(ITrcElement trcGroup)
        {
            var crcGroup = new PDUTRCCRCGROUPRX();

            foreach (IVariable variable in trcGroup.Children) {
                switch (variable.TrcElementType) {
                    case ETrcElementType.CRC_ENABLE:
                        crcGroup.CRCENABLE = trcEntryFactory.CreateTrcEntry(variable, EInternalCoding.CODING_UINT32_TRUE_FALSE);
                        break;
                    case ETrcElementType.CRC_STATUS:
                        crcGroup.STATUS = trcEntryFactory.CreateTrcEntry(variable, EInternalCoding.CODING_PDU_CRC_STATUS);
                        break;
                    case ETrcElementType.CRC_SOURCESWITCH:
                        crcGroup.SOURCESWITCH = trcEntryFactory.CreateTrcEntry(variable, EInternalCoding.CODING_SOURCE_SWITCH_1);
                        break;
                    case ETrcElementType.CRC_ALG:
                        crcGroup.TYPE = trcEntryFactory.CreateTrcEntry(variable, EInternalCoding.CODING_CRC_ALGS);
                        break;
                }
            }

            return crcGroup;
        }

        /// <summary>
        /// Rx update bit groups carry the bit value, coded 0/1, and an ignore flag, coded
        /// true/false; other variable types are skipped.
        /// </summary>
        private PDUTRCUPDATEBITGROUPRX GetRxUpdateBitEntries(ITrcElement trcGroup)
        {
            var updateBitGroup = new PDUTRCUPDATEBITGROUPRX();

            foreach (IVariable variable in trcGroup.Children) {
                switch (variable.TrcElementType) {
                    case ETrcElementType.UPDATEBIT_VALUE:
                        updateBitGroup.VALUE = trcEntryFactory.CreateTrcEntry(variable, EInternalCoding.CODING_UINT32_0_1);
                        break;
                    case ETrcElementType.UPDATEBIT_IGNORE:
                        updateBitGroup.IGNOREUPDATEBIT = trcEntryFactory.CreateTrcEntry(variable, EInternalCoding.CODING_UINT32_TRUE_FALSE);
                        break;
                }
            }

            return updateBitGroup;
        }

        /// <summary>
        /// Receive counter and switch code both use the full 32-bit coding, while error and
        /// null-frame status use their own status codings.
        /// </summary>
        private PDUTRCSTATUSGROUPRX GetRxStatusEntries(ITrcElement trcGroup)
        {
            var statusGroup = new PDUTRCSTATUSGROUPRX();

            foreach (IVariable variable in trcGroup.Children) {
                switch (variable.TrcElementType) {
                    case ETrcElementType.STATUS_DATARECEIVECOUNTER:
                        statusGroup.DATARECEIVECOUNTER = trcEntryFactory.CreateTrcEntry(variable, EInternalCoding.CODING_UINT32_FULL);
                        break;
                    case ETrcElementType.STATUS_ERROR:
                        statusGroup.ERROR = trcEntryFactory.CreateTrcEntry(variable, EInternalCoding.CODING_PDU_ERROR_STATUS_1);
                        break;
                    case ETrcElementType.STATUS_MUXEDPDU_SWITCHCODE:
                        statusGroup.MULTIPLEXERSWITCHCODE = trcEntryFactory.CreateTrcEntry(variable, EInternalCoding.CODING_UINT32_FULL);
                        break;
                    case ETrcElementType.STATUS_NULLFRAME:
                        statusGroup.NULLFRAME = trcEntryFactory.CreateTrcEntry(variable, EInternalCoding.CODING_NULLFRAME_STATUS_1);
                        break;
                }
            }

            return statusGroup;
        }


        /// <summary>
        /// Received byte count is coded as an 8-bit value and payload length as a 32-bit value;
        /// other variable types are skipped.
        /// </summary>
        private PDUTRCRAWDATAGROUPRX GetRxRawDataEntries(ITrcElement trcGroup)
        {
            var rawDataGroup = new PDUTRCRAWDATAGROUPRX();

            foreach (IVariable variable in trcGroup.Children) {
                switch (variable.TrcElementType) {
                    case ETrcElementType.RAW_DATA_LENGTH:
                        rawDataGroup.RXBYTES = trcEntryFactory.CreateTrcEntry(variable, EInternalCoding.CODING_UINT8_FULL);
                        break;
                    case ETrcElementType.RAW_DATA_PAYLOAD_LENGTH:
                        rawDataGroup.PAYLOADLENGTHVALUE = trcEntryFactory.CreateTrcEntry(variable, EInternalCoding.CODING_UINT32_FULL);
                        break;
                }
            }

            return rawDataGroup;
        }

        /// <summary>
        /// Same walk as the Rx version but with the Tx group set: enable, trigger, CRC, update bit,
        /// raw data and transmission mode. STATUS_GROUP has no case here and is ignored for Tx
        /// PDUs.
        /// </summary>
        private ABSTRACTTRCENTRIESTYPE GetTxTrcEntries()
        {
            var pduTrcEntries = new PDUTRCENTRIESTX();

            foreach (var child in trcPDU.Children) {
                if (child is IGroup) {
                    switch (child.TrcElementType) {
                        case ETrcElementType.ENABLE_GROUP:
                            pduTrcEntries.ENABLEGROUP = GetTxEnableEntries(child);
                            break;
                        case ETrcElementType.TRIGGER_GROUP:
                            pduTrcEntries.TRIGGERGROUP = GetTxTriggerEntries(child);
                            break;
                        case ETrcElementType.CRC_GROUP:
                            pduTrcEntries.CRCGROUP = GetTxCRCEntries(child);
                            break;
                        case ETrcElementType.UPDATEBIT_GROUP:
                            pduTrcEntries.UPDATEBITGROUP = GetTxUpdateBitEntries(child);
                            break;
                        case ETrcElementType.RAW_DATA_GROUP:
                            pduTrcEntries.RAWDATAGROUP = GetTxRawDataEntries(child);
                            break;
                        case ETrcElementType.TRANSMISSION_MODE_GROUP:
                            pduTrcEntries.TRANSMISSIONMODEGROUP = GetTransmissionModeEntries(child);
                            break;
                    }
                }
            }

            return pduTrcEntries;
        }

        /// <summary>
        /// Transmission mode value uses CODING_TM_1, and its source switch uses the same
        /// source-switch coding as the other Tx groups.
        /// </summary>
        private PDUTRCTRANSMISSIONMODEGROUPTX GetTransmissionModeEntries(ITrcElement trcGroup)
        {
            var transmissionModeGroup = new PDUTRCTRANSMISSIONMODEGROUPTX();

            foreach (IVariable variable in trcGroup.Children) {
                switch (variable.TrcElementType) {
                    case ETrcElementType.TRANSMISSIONMODE_VALUE:
                        transmissionModeGroup.VALUE = trcEntryFactory.CreateTrcEntry(variable, EInternalCoding.CODING_TM_1);
                        break;
                    case ETrcElementType.TRANSMISSIONMODE_SOURCESWITCH:
                        transmissionModeGroup.SOURCESWITCH = trcEntryFactory.CreateTrcEntry(variable, EInternalCoding.CODING_SOURCE_SWITCH_1);
                        break;
                }
            }

            return transmissionModeGroup;
        }

        /// <summary>
        /// TX enable and SW enable share the single Item slot, and ItemElementName records which
        /// one it holds. If both appear, the one iterated last wins. For example, TX then SW leaves
        /// Item as the SW entry with ItemElementName SWENABLE.
        /// </summary>
        private PDUTRCENABLEGROUPTX GetTxEnableEntries(ITrcElement trcGroup)
        {
            var enableGroup = new PDUTRCENABLEGROUPTX();

            foreach (IVariable variable in trcGroup.Children)
            {
                switch (variable.TrcElementType)
                {
                    case ETrcElementType.ENABLE_SIGNAL_TX_ENABLE:
                        enableGroup.Item = trcEntryFactory.CreateTrcEntry(variable, EInternalCoding.CODING_UINT32_TRUE_FALSE);

                        enableGroup.ItemElementName = ItemChoiceType.TXENABLE;
                        break;
                    case ETrcElementType.ENABLE_SIGNAL_SW_ENABLE:
                        enableGroup.Item = trcEntryFactory.CreateTrcEntry(variable, EInternalCoding.CODING_UINT32_TRUE_FALSE);

                        enableGroup.ItemElementName = ItemChoiceType.SWENABLE;
                        break;
                    case ETrcElementType.ENABLE_MUXEDPDU_SWITCHCODE:
                        enableGroup.MULTIPLEXERSWITCHCODE = trcEntryFactory.CreateTrcEntry(variable, EInternalCoding.CODING_UINT32_FULL);
                        break;
                    case ETrcElementType.ENABLE_SOURCESWITCH:
                        enableGroup.SOURCESWITCH = trcEntryFactory.CreateTrcEntry(variable, EInternalCoding.CODING_SOURCE_SWITCH_1);
                        break;
                }
            }

            return enableGroup;
        }

        private PDUTRCTRIGGERGROUPTX GetTxTriggerEntries(ITrcElement trcGroup)
        {
            var triggerGroup = new PDUTRCTRIGGERGROUPTX();

            foreach (IVariable variable in trcGroup.Children)
            {
                switch (variable.TrcElementType)
                {
                    case ETrcElementType.TRIGGER_TXTRIGGER:
                        triggerGroup.TXTRIGGER = trcEntryFactory.CreateTrcEntry(variable, EInternalCoding.CODING_UINT32_TRUE_FALSE);
                        break;
                    case ETrcElementType.TRIGGER_MUXEDPDU_SWITCHCODE:
                        triggerGroup.MULTIPLEXERSWITCHCODE = trcEntryFactory.CreateTrcEntry(variable, EInternalCoding.CODING_UINT32_FULL);
                        break;
                    case ETrcElementType.TRIGGER_SOURCESWITCH:
                        triggerGroup.SOURCESWITCH = trcEntryFactory.CreateTrcEntry(variable, EInternalCoding.CODING_SOURCE_SWITCH_1);
                        break;
                }
            }

            return triggerGroup;
        }

        /// <summary>
        /// Unlike the Rx CRC group, the Tx group has no status entry; enable, algorithm and source
        /// switch are filled.
        /// </summary>
        private PDUTRCCRCGROUPTX GetTxCRCEntries(ITrcElement trcGroup)
        {
            var crcGroup = new PDUTRCCRCGROUPTX();

            foreach (IVariable variable in trcGroup.Children) {
                switch (variable.TrcElementType) {
                    case ETrcElementType.CRC_ENABLE:
                        crcGroup.CRCENABLE = trcEntryFactory.CreateTrcEntry(variable, EInternalCoding.CODING_UINT32_TRUE_FALSE);
                        break;
                    case ETrcElementType.CRC_ALG:
                        crcGroup.TYPE = trcEntryFactory.CreateTrcEntry(variable, EInternalCoding.CODING_CRC_ALGS);
                        break;
                    case ETrcElementType.CRC_SOURCESWITCH:
                        crcGroup.SOURCESWITCH = trcEntryFactory.CreateTrcEntry(variable, EInternalCoding.CODING_SOURCE_SWITCH_1);
                        break;
                }
            }

            return crcGroup;
        }

        /// <summary>
        /// Tx update bit groups replace the Rx ignore flag with an enable flag and add a source
        /// switch.
        /// </summary>
        private PDUTRCUPDATEBITGROUPTX GetTxUpdateBitEntries(ITrcElement trcGroup)
        {
            var updateBitGroup = new PDUTRCUPDATEBITGROUPTX();

            foreach (IVariable variable in trcGroup.Children) {
                switch (variable.TrcElementType) {
                    case ETrcElementType.UPDATEBIT_VALUE:
                        updateBitGroup.VALUE = trcEntryFactory.CreateTrcEntry(variable, EInternalCoding.CODING_UINT32_0_1);
                        break;
                    case ETrcElementType.UPDATEBIT_ENABLE:
                        updateBitGroup.UPDATEBITENABLE = trcEntryFactory.CreateTrcEntry(variable, EInternalCoding.CODING_UINT32_TRUE_FALSE);
                        break;
                    case ETrcElementType.UPDATEBIT_SOURCESWITCH:
                        updateBitGroup.SOURCESWITCH = trcEntryFactory.CreateTrcEntry(variable, EInternalCoding.CODING_SOURCE_SWITCH_1);
                        break;
                }
            }

            return updateBitGroup;
        }

        /// <summary>
        /// Transmitted byte count uses the 8-bit coding, like the Rx byte count; enable and source
        /// switch complete the group.
        /// </summary>
        private PDUTRCRAWDATAGROUPTX GetTxRawDataEntries(ITrcElement trcGroup)
        {
            var rawDataGroup = new PDUTRCRAWDATAGROUPTX();

            foreach (IVariable variable in trcGroup.Children) {
                switch (variable.TrcElementType) {
                    case ETrcElementType.RAW_DATA_LENGTH:
                        rawDataGroup.TXBYTES = trcEntryFactory.CreateTrcEntry(variable, EInternalCoding.CODING_UINT8_FULL);
                        break;
                    case ETrcElementType.RAW_DATA_ENABLE:
                        rawDataGroup.RAWDATAENABLE = trcEntryFactory.CreateTrcEntry(variable, EInternalCoding.CODING_UINT32_TRUE_FALSE);
                        break;
                    case ETrcElementType.RAW_DATA_SOURCESWITCH:
                        rawDataGroup.SOURCESWITCH = trcEntryFactory.CreateTrcEntry(variable, EInternalCoding.CODING_SOURCE_SWITCH_1);
                        break;
                }
            }

            return rawDataGroup;
        }

        /// <summary>
        /// Renders each sub-PDU through its own GetXMLRepresentation, in list order. Returns null
        /// rather than an empty list when there are none.
        /// </summary>
        private List<INCLUDEDPDUTYPE2> GetXMLIncludedSubPDUs()
        {
            var subPDUs = new List<INCLUDEDPDUTYPE2>();

            if (includedSubPDUs.Count > 0)
            {
                foreach (IncludedPDUElementProvider subPDU in includedSubPDUs)
                {
                    // GetXMLRepresentation of this class returns an INCLUDEDPDUTYPE2, so the
                    // as-cast yields that node.
                    subPDUs.Add(subPDU.GetXMLRepresentation() as INCLUDEDPDUTYPE2);
                }

                return subPDUs;
            }

            return null;
        }

        /// <summary>
        /// Renders the signal providers in list order; with no signals it returns null, leaving
        /// INCLUDEDSIGNALS unset.
        /// </summary>
        private List<INCLUDEDSIGNALTYPE> GetXMLIncludedSignals()
        {
            if (includedSignals.Count > 0)
            {
                var signals = new List<INCLUDEDSIGNALTYPE>();

                foreach (IncludedSignalElementProvider signal in includedSignals)
                {
                    signals.Add(signal.GetXMLRepresentation() as INCLUDEDSIGNALTYPE);
                }

                return signals;
            }

            return null;
        }

        /// <summary>
        /// Only top-level PDUs get ABSOLUTELYSCHEDULEDTIMINGREF, because ast is set solely by
        /// SetTimingRef in the public constructor. Sub-PDUs report false for both sync flags.
        /// </summary>
        private ADDITIONALPDUINFORMATIONTYPE GetAdditionalInfo()
        {
            var info = new ADDITIONALPDUINFORMATIONTYPE();

            if (!isSubPDU) {
                info.ABSOLUTELYSCHEDULEDTIMINGREF = new ADDITIONALPDUINFORMATIONTYPEABSOLUTELYSCHEDULEDTIMINGREF(this.ast.Id);
            }

            info.ISSTARTUPSYNCPDU = isStartUpSyncPDU;
            info.ISSYNCPDU = isSyncPDU;

            // Any value other than STATIC maps to DYNAMIC.
            info.TIMINGTYPE = timingType.Equals(ETimingType.STATIC)
                                  ? ADDITIONALPDUINFORMATIONTYPETIMINGTYPE.STATIC
                                  : ADDITIONALPDUINFORMATIONTYPETIMINGTYPE.DYNAMIC;

            return info;
        }

        /// <summary>
        /// Reads baseCycle, cycleRepetition and slotId, which are unboxed with int casts and must
        /// hold boxed int values. It creates the timing for this pduRef and channelRef, keeps it in
        /// ast for GetAdditionalInfo, and hands it to the shared TimingManager.
        /// </summary>
        private void SetTimingRef()
        {
            var timingManager = TimingManager.Instance;

            var baseCycle = (int)trcPDU.GetExternalParameter("baseCycle").Value;
            var cycleRepetition = (int)trcPDU.GetExternalParameter("cycleRepetition").Value;
            var slotId = (int)trcPDU.GetExternalParameter("slotId").Value;

            ast = new ASTElementProvider(pduRef, channelRef, baseCycle, cycleRepetition, slotId);

            timingManager.AddAST(ast);
        }

        /// <summary>
        /// The new sub-PDU takes the given signal list and copies its timing type from this
        /// instance.
        /// </summary>
        private void InsertIncludedSubPDU(string subPDURef, IList<IncludedSignalElementProvider> subSignals)
        {
            var includedSubPDU = new IncludedPDUElementProvider(subPDURef, subSignals, this);

            includedSubPDUs.Add(includedSubPDU);
        }

        /// <summary>
        /// Collects every SIGNAL_INSTANCE descendant of the trc PDU at any depth. A signal whose
        /// pduRef matches this PDU joins includedSignals directly. Otherwise each reference in its
        /// subPDURefs gets the signal appended to that reference's list. A signal matching neither
        /// case is not included anywhere.
        /// </summary>
        private void InsertSubElements()
        {
            IDictionary<string, IList<IncludedSignalElementProvider>> includedSubPDUMappings =
                new Dictionary<string, IList<IncludedSignalElementProvider>>();

            var trcSignals = trcPDU.GetDescendants(ETrcElementType.SIGNAL_INSTANCE);

            foreach (var trcSignal in trcSignals) {
                // The as-casts give null when a parameter does not hold a string or string array.
                // A null subPDURefs then counts as empty, via CollectionIsNotNullOrEmpty.
                string trcSignalPduRef = trcSignal.GetExternalParameter("pduRef").Value as string;
                string[] trcSubPduRefs = trcSignal.GetExternalParameter("subPDURefs").Value as string[];

                // The match uses the raw fibexId, not the suffixed external reference; subPDURefs
                // is consulted only when this fails.
                if (trcSignalPduRef.Equals(PDURefInternal)) {
                    // PDU Signal
                    var includedSignal = new IncludedSignalElementProvider(trcSignal, PDURefInternal, parameterContainer);
                    includedSignals.Add(includedSignal);
                }
                else if (CommonHelper.CollectionIsNotNullOrEmpty(trcSubPduRefs)) {
                    // MUX Signal
                    foreach (var trcSubPduRef in trcSubPduRefs) {
                        // One signal provider is created per sub-PDU reference. A signal listing
                        // subPDURefs A and B yields two providers, one in A's list and one in B's.
                        var includedSignal = new IncludedSignalElementProvider(trcSignal, trcSubPduRef, parameterContainer);

                        // The first signal for a reference starts a new list; later signals for
                        // the same reference are appended to it.
                        if (includedSubPDUMappings.ContainsKey(trcSubPduRef)) {
                            IList<IncludedSignalElementProvider> mappedSignals;

                            includedSubPDUMappings.TryGetValue(trcSubPduRef, out mappedSignals);

                            mappedSignals.Add(includedSignal);
                        }
                        else {
                            IList<IncludedSignalElementProvider> mappedSignals = new List<IncludedSignalElementProvider> { includedSignal };

                            includedSubPDUMappings.Add(trcSubPduRef, mappedSignals);
                        }
                    }
                }
            }

            // Sub-PDUs are created only after every signal is sorted, so each receives its
            // complete list; their order follows the dictionary's enumeration.
            foreach (KeyValuePair<string, IList<IncludedSignalElementProvider>> includedSubPDUMapping in includedSubPDUMappings) {
                InsertIncludedSubPDU(includedSubPDUMapping.Key, includedSubPDUMapping.Value);
            }
        }


        /// <summary>
        /// pduRef with GlobalIdManager.ConfigIdAsPostfix appended, then passed through
        /// ReplaceInvalidChars; used only for the XML PDUREF.
        /// </summary>
        private string PDURefExternal
        {
            get { return CommonHelper.ReplaceInvalidChars(this.pduRef + GlobalIdManager.ConfigIdAsPostfix); }
        }

        /// <summary>
        /// The unsuffixed reference, used for matching signal pduRef values and as the reference
        /// given to this PDU's own signals.
        /// </summary>
        private string PDURefInternal
        {
            get { return this.pduRef; }
        }
    }
}
