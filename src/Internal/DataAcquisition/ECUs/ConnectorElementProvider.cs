/*
 * Collects the PDUs that one ECU controller has on one channel and turns them into a CONNECTORTYPE
 * XML object. AddPDU sorts each PDU into an input, output or monitoring list by where it sits in
 * the trc structure. GetXMLRepresentation then reads those lists, builds the connector with its
 * channel and controller refs, and adds one port per non-empty list holding the XML of its PDUs.
 * All ids and refs read the static GlobalIdManager.ConfigIdAsPostfix when they are built. Setting
 * it after the connector is created still changes every id read afterwards.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using torneTec.FlexRayMM.ExpSwCfgFileGenerator.Internal.DataAcquisition.Codings;
using torneTec.FlexRayMM.ExpSwCfgFileGenerator.Internal.DataAcquisition.Common;
using torneTec.FlexRayMM.ExpSwCfgFileGenerator.Internal.DataAcquisition.PDUs;
using torneTec.FlexRayMM.ExpSwCfgFileGenerator.XMLDataLayer;
using torneTec.FlexRayMM.TrcFileGenerator.Interfaces;


namespace torneTec.FlexRayMM.ExpSwCfgFileGenerator.Internal.DataAcquisition.ECUs
{
    internal class ConnectorElementProvider : AbstractElementProvider
    {
        #region Members

        /// <summary>
        /// Each list keeps insertion order, and that order carries through into the XML ports.
        /// </summary>
        private readonly IList<IncludedPDUElementProvider> inputPDUs;
        private readonly IList<IncludedPDUElementProvider> outputPDUs;
        private readonly IList<IncludedPDUElementProvider> monitorPDUs;
        private readonly string channelRef;
        private readonly string controllerRef;
        private readonly string ecuRef;

        #endregion

        #region Constructors

        /// <summary>
        /// The empty id passed to the base is not what Id returns; Id is overridden and built from
        /// the three refs.
        /// </summary>
        public ConnectorElementProvider(string channelRef, string controllerRef, string ecuRef, ParameterContainer parameterContainer)
            : base("", parameterContainer)
        {
            this.inputPDUs = new List<IncludedPDUElementProvider>();
            this.outputPDUs = new List<IncludedPDUElementProvider>();
            this.monitorPDUs = new List<IncludedPDUElementProvider>();
            this.channelRef = channelRef;
            this.controllerRef = controllerRef;
            this.ecuRef = ecuRef;
        }

        #endregion

        #region Internal Interface

        /// <summary>
        /// Sorts one FibexPDU into a list. Any other element type makes GetConfigTypeOfPDU throw an
        /// ArgumentException before the element type check in this method is reached.
        /// </summary>
        internal void AddPDU(ITrcElement trcPDU, string channelId, IProcessingInformationProvider processingInformationProvider)
        {
            EConfigType configType = GetConfigTypeOfPDU(trcPDU);
            if (trcPDU.TrcElementType.Equals(ETrcElementType.FibexPDU))
            {
                // A new provider is built on each call, so InsertInCollection only drops a repeat
                // if IncludedPDUElementProvider's equality treats the two as the same.
                var includedPDUElementProvider = new IncludedPDUElementProvider(trcPDU, channelId, parameterContainer);
                switch (configType)
                {
                    case EConfigType.INPUT:
                        InsertInCollection(inputPDUs, includedPDUElementProvider);
                        break;
                    case EConfigType.OUTPUT:
                        InsertInCollection(outputPDUs, includedPDUElementProvider);
                        break;
                    case EConfigType.MONITORING:
                        InsertInCollection(monitorPDUs, includedPDUElementProvider);
                        break;
                    default:
                        return;
                }
            }
            else
            {
                throw new ArgumentException("Invalid element type!");
            }
        }

        #endregion

        #region Private Helpers

        private static EConfigType GetConfigTypeOfPDU(ITrcElement trcPDU)
        {
            if (trcPDU.TrcElementType.Equals(ETrcElementType.FibexPDU)) 
            {
                // A PDU with both a Frame and a Receive ancestor therefore counts as monitoring,
                // not input, and a PDU with neither counts as output.
                if (trcPDU.GetAncestors(ETrcElementType.Frame).Count > 0) //Monitoring Frame trc data structure always have to be checked at first
                {
                    return EConfigType.MONITORING;
                }
                else if (trcPDU.GetAncestors(ETrcElementType.Receive).Count > 0)
                {
                    return EConfigType.INPUT;
                }                
                else
                {
                    return EConfigType.OUTPUT;                    
                }
            }
            else
            {
                throw new ArgumentException("Incorrect trc element type.");
            }
        }

        /// <summary>
        /// Keeps each list free of items that are equal by Equals. Contains scans the whole list,
        /// so adding n items costs on the order of n squared comparisons.
        /// </summary>
        private static void InsertInCollection<T>(ICollection<T> collection, T item)
        {
            if (!collection.Contains(item))
            {
                collection.Add(item);
            }
        }

        #endregion

        #region ElementRefProperties

        /// <summary>
        /// Both internal refs are returned unescaped, so they compare equal to the raw ids they were
        /// made from; Id and the external refs escape once at the end.
        /// </summary>
        internal string ChannelRefInternal
        {
            get { 
                   return this.channelRef;
                }
        }

        internal string ControllerRefInternal
        {
            get
            {
                return this.controllerRef;
            }
        }

        /// <summary>
        /// Escaping comes after the postfix is appended, so characters in the postfix are escaped
        /// too.
        /// </summary>
        internal string ChannelRefExternal
        {
            get { return CommonHelper.ReplaceInvalidChars(this.ChannelRefInternal + GlobalIdManager.ConfigIdAsPostfix); }
        }

        internal string ControllerRefExternal
        {
            get { return CommonHelper.ReplaceInvalidChars(this.ControllerRefInternal + GlobalIdManager.ConfigIdAsPostfix); }
        }

        #endregion

        #region Included PDUs

        /// <summary>
        /// Returns the live list, not a copy, so adding to it changes what GetXMLRepresentation
        /// emits. An enum value outside the three cases throws ArgumentException.
        /// </summary>
        internal IList<IncludedPDUElementProvider> GetIncludedPDUs(EConfigType configType)
        {
            switch (configType)
            {
                case EConfigType.INPUT:
                    return this.inputPDUs;
                case EConfigType.OUTPUT:
                    return this.outputPDUs;
                case EConfigType.MONITORING:
                    return this.monitorPDUs;
                default:
                    throw new ArgumentException("Invalid config type!");
            }
        }

        #endregion

        #region Properties Overrides

        /// <summary>
        /// Example: ecuRef ECU1, channel A, controller Ctrl and postfix _v2 give
        /// FlexRay_ECU1_A_Ctrl_Connector_v2 before ReplaceInvalidChars. The string is rebuilt on
        /// every read, so it follows the current postfix.
        /// </summary>
        public override string Id
        {
            get 
            {
                var idStringBuilder = new StringBuilder();
                idStringBuilder.Append("FlexRay");
                idStringBuilder.Append("_");
                idStringBuilder.Append(this.ecuRef);
                idStringBuilder.Append("_");
                idStringBuilder.Append(this.ChannelRefInternal);
                idStringBuilder.Append("_");
                idStringBuilder.Append(this.ControllerRefInternal);
                idStringBuilder.Append("_");
                idStringBuilder.Append("Connector");
                idStringBuilder.Append(GlobalIdManager.ConfigIdAsPostfix);
                return CommonHelper.ReplaceInvalidChars(idStringBuilder.ToString());
            }
        }

        #endregion

        #region Methods overrides

        public override object GetXMLRepresentation()
        {
            CONNECTORTYPE connectorType = new CONNECTORTYPE();
            // CHANNELREF and CONTROLLERREF carry only the channel or controller plus the postfix,
            // without the ECU part that Id contains.
            connectorType.CHANNELREF = new CHANNELREF(this.ChannelRefExternal);
            connectorType.CONTROLLERREF = new CONTROLLERREF(this.ControllerRefExternal);
            connectorType.ID = this.Id;
            this.SetPorts(ref connectorType);

            return connectorType;
        }

        /// <summary>
        /// Each non-empty list gets exactly one port. An empty list leaves the matching INPUTS,
        /// OUTPUTS or MONITORING property as the new CONNECTORTYPE had it.
        /// </summary>
        private void SetPorts(ref CONNECTORTYPE result)
        {

            if (this.inputPDUs.Count > 0)
            {
                var ports = new List<ECUPORTTYPE>();
                var ecuPortType = new ECUPORTTYPE();
                // Id already ends in the postfix, so it appears twice. With postfix _v2 the port
                // id is FlexRay_ECU1_A_Ctrl_Connector_v2_InPort_v2.
                ecuPortType.ID = Id + "_InPort" + GlobalIdManager.ConfigIdAsPostfix;
                ecuPortType.INCLUDEDPDUS = GetXMLIncludedPDUs(inputPDUs);
                ports.Add(ecuPortType);
                result.INPUTS = ports;
            }


            if (this.outputPDUs.Count > 0)
            {
                var ports = new List<ECUPORTTYPE>();
                var ecuPortType = new ECUPORTTYPE();
                ecuPortType.ID = Id + "_OutPort" + GlobalIdManager.ConfigIdAsPostfix;
                ecuPortType.INCLUDEDPDUS = GetXMLIncludedPDUs(outputPDUs);
                ports.Add(ecuPortType);
                result.OUTPUTS = ports;
            }

            //Check monitoring pdus
            if (this.monitorPDUs.Count > 0)
            {
                var ports = new List<ECUPORTTYPE>();
                var ecuPortType = new ECUPORTTYPE();
                ecuPortType.ID = Id + "_MonPort" + GlobalIdManager.ConfigIdAsPostfix;
                ecuPortType.INCLUDEDPDUS = GetXMLIncludedPDUs(monitorPDUs);
                ports.Add(ecuPortType);
                result.MONITORING = ports;                
            }            
        }

        /// <summary>
        /// The output follows the list order. The as cast adds null for any provider whose
        /// representation is not an INCLUDEDPDUTYPE.
        /// </summary>
        private static List<INCLUDEDPDUTYPE> GetXMLIncludedPDUs(IEnumerable<IncludedPDUElementProvider> pdus)
        {
            var retVal = new List<INCLUDEDPDUTYPE>();
            foreach (IncludedPDUElementProvider pduElement in pdus)
            {
                retVal.Add(pduElement.GetXMLRepresentation() as INCLUDEDPDUTYPE);
            }
            return retVal;
        }

        #endregion
    }
}
