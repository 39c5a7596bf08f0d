/*
 * Turns a signal element that belongs to one PDU into the XML layer's included-signal object.
 * Before the base class is built, the constructor resolves the signal's id through relations in
 * the bus data model. It then reads external parameters from the element. GetXMLRepresentation
 * adds alive-counter settings when they are available, then the signal instance reference, then a
 * receive or transmit entry set chosen by the sent flag. Every entry comes from one
 * TrcEntryFactory and uses either the ECU coding reference or a fixed internal coding. The
 * transmit set also walks into AC group and inspect group children.
 */
using System;
using System.Linq;
using TorneTec.Hbc.Data;
using torneTec.FlexRayMM.TrcFileGenerator.Interfaces;
using torneTec.FlexRayMM.ExpSwCfgFileGenerator.Internal.DataAcquisition.Common;
using torneTec.FlexRayMM.ExpSwCfgFileGenerator.Internal.Interfaces;
using torneTec.FlexRayMM.ExpSwCfgFileGenerator.XMLDataLayer;
using torneTec.FlexRayMM.ExpSwCfgFileGenerator.Internal.DataAcquisition.Codings;
using torneTec.FlexRayMM.AbstractGenerator.CommonHelpers;

namespace torneTec.FlexRayMM.ExpSwCfgFileGenerator.Internal.DataAcquisition.Signals
{
    /// <summary>
    /// ElementProvider for an Signal
    /// </summary>
    internal class IncludedSignalElementProvider : AbstractElementProvider
    {
        /// <summary>
        /// Raw value of the "pduRef" parameter, exposed as it is by PDURefInternal and with the
        /// config postfix by PDURefExternal.
        /// </summary>
        private readonly string pduRef;

        /// <summary>
        /// Null when the "subPDURefs" value is not a string array, because the as cast yields null
        /// instead of throwing.
        /// </summary>
        private readonly string[] subPduRefs;
 
        private readonly ITrcElement trcSignal;

        /// <summary>
        /// Read from "isSended" by a direct unboxing cast, so a value that is not a boxed bool
        /// throws InvalidCastException in the constructor.
        /// </summary>
        private readonly bool isSent;

        /// <summary>
        /// Coding for every value-like entry; entries for status, validity, countdown, source
        /// switch and runtime behaviour use fixed internal codings instead.
        /// </summary>
        private readonly string ecuCodingRef; 

        /// <summary>
        /// Switches on the additional alive-counter information and selects the second
        /// source-switch coding.
        /// </summary>
        private readonly bool isACSignal;
        
        private readonly TrcEntryFactory trcEntryFactory;

        /// <summary>
        /// Default ctor
        /// </summary>
        /// <param name="trcSignal"></param>
        public IncludedSignalElementProvider(ITrcElement trcSignal, String parentPDUId, ParameterContainer parameterContainer) : base(GetInternalId(trcSignal, parentPDUId, parameterContainer.BDASAccessors), parameterContainer)
        {
            // The base constructor argument, including GetInternalId, is evaluated before this
            // type check runs.
            if (trcSignal.TrcElementType.Equals(ETrcElementType.ETSignal))
            {
                this.trcSignal = trcSignal;
                // ToString on the parameter Value throws NullReferenceException when that value is
                // null.
                this.pduRef = trcSignal.GetExternalParameter("pduRef").Value.ToString();
                this.subPduRefs = trcSignal.GetExternalParameter("subPDURefs").Value as String[];
                this.isSent = (bool)trcSignal.GetExternalParameter("isSended").Value;
                this.ecuCodingRef = trcSignal.GetExternalParameter("ecuCodingRef").Value as String;
                // True when GetDescendants finds at least one ETACGroup element under the signal.
                this.isACSignal = trcSignal.GetDescendants(ETrcElementType.ETACGroup).Count > 0;
                // processingInformationProvider is inherited and is available here because the
                // base constructor has already run.
                trcEntryFactory = new TrcEntryFactory(processingInformationProvider);
            }
            else
            {
                throw new ArgumentException("Incorrect trc element type!");
            }
        }

        /// <summary>
        /// Resolves the id by walking from the bus configuration signal instance through its ECU
        /// signal instance to the K-matrix signal and its instances. It returns the FIBEX id of the
        /// K-matrix signal instance whose frame has the parent PDU's FIBEX id.
        /// </summary>
        private static string GetInternalId(ITrcElement trcSignal, string parentPduId, BDASAccessors bdasAccessors)
        {
            var busCfgSignalInstanceIfc = bdasAccessors.BusCfgSignalInstanceIfc;
            var kMatrixSignalInstanceIfc = bdasAccessors.KMatrixSignalInstanceIfc;
            var kMatrixSignalIfc = bdasAccessors.KMatrixSignalIfc;
            // The FibexId accessor taken from the frame interface is also used to read the signal
            // instances and the ECU signal instance.
            var fibexIdAccessor = bdasAccessors.KMatrixFrameIfc.Data.FibexId;
            var busCfgSignalInstanceObject = trcSignal.GetExternalParameter("hilSignalInstance").Value as IObjectBase;
            // First throws InvalidOperationException when the relation yields no child, so a
            // signal with no linked ECU signal instance or K-matrix signal fails here.
            var ecuSignalInstanceObject = busCfgSignalInstanceIfc.Relations.ECUSignalInstanceRef.Children(busCfgSignalInstanceObject).First();
            var kMatrixSignalObject = kMatrixSignalInstanceIfc.Relations.IsChildOfKMatrixSignal.Children(ecuSignalInstanceObject).First();

            // Returns the first match in enumeration order. For example, if the K-matrix signal
            // has instances in frames A and B and parentPduId is B's FIBEX id, the id of the
            // instance in B is returned.
            foreach (var kMatrixSignalInstance in kMatrixSignalIfc.Relations.IsParentOfKMatrixSignalInstance.Children(kMatrixSignalObject))
            {
                foreach (var kMatrixFrame in kMatrixSignalInstanceIfc.Relations.IsChildOfKMatrixAbstractFrame.Children(kMatrixSignalInstance))
                {
                    string kMatrixFrameFibexId = CommonDMChecker.GetParameterValue<string>(kMatrixFrame, fibexIdAccessor);
                    // string.Equals is an ordinal, case-sensitive comparison.
                    if (kMatrixFrameFibexId.Equals(parentPduId))
                    {
                        return CommonDMChecker.GetParameterValue<string>(kMatrixSignalInstance, fibexIdAccessor);
                    }
                }
            }

            // When no frame matches the parent PDU, the ECU signal instance's own FIBEX
            // id is used.
            return CommonDMChecker.GetParameterValue<string>(ecuSignalInstanceObject, fibexIdAccessor);
        }

        /// <summary>
        /// Appends the global config id postfix first and only then replaces invalid characters, so
        /// the postfix is cleaned as well.
        /// </summary>
        internal string PDURefExternal => CommonHelper.ReplaceInvalidChars(pduRef + GlobalIdManager.ConfigIdAsPostfix);

        internal string PDURefInternal => pduRef;

        internal string[] SubPDURefsInternal => subPduRefs;
      
        /// <summary>
        /// Serializes a Signal element into XML layer.
        /// </summary>
        /// <returns>Returns a signal XML layer representation</returns>
        public override object GetXMLRepresentation()
        {
            INCLUDEDSIGNALTYPE1 returnObject = new INCLUDEDSIGNALTYPE1();
            ADDITIONALSIGNALINFORMATIONTYPE extendedInformation = GetAdditionalInfo();

            // When no alive-counter information is available, ADDITIONALINFORMATION keeps its
            // default value.
            if (extendedInformation != null) returnObject.ADDITIONALINFORMATION = extendedInformation;

            // Id is the base-class value computed by GetInternalId in the constructor.
            returnObject.SIGNALINSTANCEREF = new SIGNALINSTANCEREF(Id);
            returnObject.Item = GetTRCEntries();
            return returnObject;
        }

        private ABSTRACTTRCENTRIESTYPE GetTRCEntries()
        {
            if (!isSent)
            {
                return CreateRxEntries();
            }
            else
            {
                return CreateTxEntries();
            }
        }

        private ABSTRACTTRCENTRIESTYPE CreateRxEntries()
        {
            // Only children that implement IVariable and are raw value, physical value or status
            // produce entries. If two children share a type, the later one overwrites the earlier
            // one.
            var result = new SIGNALTRCENTRIESRX();
            foreach (ITrcElement trcChild in trcSignal.Children)
            {
                if (trcChild is IVariable)
                {
                    var trcVariable = trcChild as IVariable;
                    switch (trcChild.TrcElementType)
                    {
                        case ETrcElementType.ETRawValue:
                            result.VALUE = trcEntryFactory.CreateTrcEntry(trcVariable,ecuCodingRef);
                            break;
                        case ETrcElementType.ETPhysicalValue:
                            result.PHYSICALVALUE = trcEntryFactory.CreateTrcEntry(trcVariable, ecuCodingRef);
                            break;
                        case ETrcElementType.ETStatus:
                            // Status always uses the fixed signal-status coding, whatever
                            // ecuCodingRef is.
                            result.STATUS =trcEntryFactory.CreateTrcEntry(trcVariable, EInternalCoding.CODING_SIGNAL_STATUS_1);
                            break;
                        default:
                            break;
                    }
                }
            }
            return result;
        }

        private ABSTRACTTRCENTRIESTYPE CreateTxEntries()
        {
            // Variable children fill single entries, and AC or inspect group children fill nested
            // groups. As in the receive path, a later child of the same type overwrites an earlier
            // one.
            var result = new SIGNALTRCENTRIESTX();
            foreach (ITrcElement trcChild in trcSignal.Children)
            {
                if (trcChild is IVariable)

                {
                    var trcVariable = trcChild as IVariable;
                    switch (trcChild.TrcElementType)
                    {
                        // Active children are recognised but produce no entry.
                        case ETrcElementType.ETActive:
                            break;
                        case ETrcElementType.ETRawValue:
                            result.VALUE = trcEntryFactory.CreateTrcEntry(trcVariable, ecuCodingRef);
                            break;
                        case ETrcElementType.ETDynamicRawValue:
                            result.DYNAMICVALUE = trcEntryFactory.CreateTrcEntry(trcVariable, ecuCodingRef);
                            break;
                        case ETrcElementType.ETPhysicalValue:
                            result.PHYSICALVALUE = trcEntryFactory.CreateTrcEntry(trcVariable, ecuCodingRef);
                            break;
                        case ETrcElementType.ETDynamicPhyscalValue:
                            result.DYNAMICPHYSICALVALUE = trcEntryFactory.CreateTrcEntry(trcVariable, ecuCodingRef);
                            break;
                        case ETrcElementType.ETValidity:
                            result.VALIDITY = trcEntryFactory.CreateTrcEntry(trcVariable, EInternalCoding.CODING_TX_VALIDITY_1);
                            break;
                        case ETrcElementType.ETDynamicValidity:
                            result.DYNAMICVALIDTY = trcEntryFactory.CreateTrcEntry(trcVariable, EInternalCoding.CODING_TX_VALIDITY_1);
                            break;
                        case ETrcElementType.ETAvailableSlCountdown:
                            result.COUNTDOWNVALUE = trcEntryFactory.CreateTrcEntry(trcVariable, EInternalCoding.CODING_UINT32_FULL);
                            break;
                        case ETrcElementType.ETSourceSwitch:
                            // Signals with an AC group use the second source-switch coding; all
                            // other signals use the first.
                            result.SOURCESWITCH = trcEntryFactory.CreateTrcEntry(trcVariable, isACSignal ? EInternalCoding.CODING_SOURCE_SWITCH_SIGNAL_2 : EInternalCoding.CODING_SOURCE_SWITCH_SIGNAL_1);
                            break;
                        default:
                            break;
                    }

                }
                else
                {
                    // Non-variable children are only looked at for the two group types; any other
                    // type is ignored.
                    switch (trcChild.TrcElementType)
                    {
                        case ETrcElementType.ETACGroup:
                            CreateTxAcGroup(trcChild, result);
                            break;
                        case ETrcElementType.ETInspectGroup:
                            CreateTxInspectGroup(trcChild, result);
                            break;
                        default:
                            break;
                    }
                }
            }
            return result;
        }

        private void CreateTxInspectGroup(ITrcElement trcChild, SIGNALTRCENTRIESTX result)
        {
            // This type check repeats the caller's switch case, so the method does nothing for any
            // other element type.
            if (trcChild.TrcElementType.Equals(ETrcElementType.ETInspectGroup))
            {
                var inspectGroup = new SIGNALTRCTXINSPECTGROUP();
                foreach (ITrcElement trcInspectChild in trcChild.Children)
                {
                    var trcInspectVar = trcInspectChild as IVariable;
                    switch (trcInspectChild.TrcElementType)
                    {
                        case ETrcElementType.ETTxRawValue:
                            inspectGroup.TXVALUE = trcEntryFactory.CreateTrcEntry(trcInspectVar, ecuCodingRef);
                            break;
                        case ETrcElementType.ETTxPhysicalValue:
                            inspectGroup.TXPHYSICALVALUE = trcEntryFactory.CreateTrcEntry(trcInspectVar, ecuCodingRef);
                            break;
                        case ETrcElementType.ETAvailableSLRawValue:
                            inspectGroup.AVAILABLESLVALUE = trcEntryFactory.CreateTrcEntry(trcInspectVar, ecuCodingRef);
                            break;
                        case ETrcElementType.ETAvailableSLPhysicalValue:
                            inspectGroup.AVAILABLESLPHYSICALVALUE = trcEntryFactory.CreateTrcEntry(trcInspectVar, ecuCodingRef);
                            break;
                        default:
                            break;
                    }
                }
                // The group is assigned even when no child matched, which leaves an empty inspect
                // group in the output.
                result.TXINSPECTGROUP = inspectGroup;
            }
        }

        private void CreateTxAcGroup(ITrcElement trcChild, SIGNALTRCENTRIESTX result)
        {
            if (trcChild.TrcElementType.Equals(ETrcElementType.ETACGroup))
            {
                var acGroup = new SIGNALTRCALIVECOUNTERGROUPTX();
                foreach (ITrcElement trcAcChild in trcChild.Children)
                {
                    var trcAcVar = trcAcChild as IVariable;
                    switch (trcAcChild.TrcElementType)
                    {
                        case ETrcElementType.ETRunTimeBehaviour:
                            // Runtime behaviour uses a fixed coding, while offset and value use
                            // the ECU coding.
                            acGroup.RUNTIMEBEHAVIOR = trcEntryFactory.CreateTrcEntry(trcAcVar, EInternalCoding.CODING_AC_RUNTIME_BEHAVIOR_1);
                            break;
                        case ETrcElementType.ETOffSet:
                            acGroup.OFFSET = trcEntryFactory.CreateTrcEntry(trcAcVar, ecuCodingRef);
                            break;
                        case ETrcElementType.ETACRawValue:
                            acGroup.VALUE = trcEntryFactory.CreateTrcEntry(trcAcVar, ecuCodingRef);
                            break;
                        default:
                            break;
                    }
                }
                // As with the inspect group, this is assigned even when it holds no entries.
                result.ALIVECOUNTERGROUP = acGroup;
            }
        }

        private ADDITIONALSIGNALINFORMATIONTYPE GetAdditionalInfo()
        {
            if (isACSignal)
            {
                // The as int? cast gives null for any value that is not a boxed int, such as a
                // long or a string, and that suppresses the additional information.
                var increment = trcSignal.GetExternalParameter("acIncrement").Value as int?;
                var startValue = trcSignal.GetExternalParameter("acStartValue").Value as int?;
                var stopValue = trcSignal.GetExternalParameter("acStopValue").Value as int?;

                // All three parameters must be present. If, for example, increment=1, start=0 and
                // stop=14, they are written as "1", "0" and "14".
                if (increment.HasValue && startValue.HasValue && stopValue.HasValue)
                {
                    return new ADDITIONALSIGNALINFORMATIONTYPE()
                    {
                        ALIVECOUNTERINCREMENT = increment.ToString(),
                        ALIVECOUNTERSTARTVALUE = startValue.ToString(),
                        ALIVECOUNTERSTOPVALUE = stopValue.ToString()
                    };
                }
            }
            // Null tells GetXMLRepresentation to leave ADDITIONALINFORMATION unset.
            return null;
        }
    }
}
