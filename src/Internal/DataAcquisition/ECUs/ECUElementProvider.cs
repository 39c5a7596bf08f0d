/*
 * Wraps one ECU element from the trc model and groups its PDUs into connector providers, one per
 * distinct pair of controller ID and channel ID, which it then turns into an ECUTYPE2 XML object.
 * The constructor takes its Id from the ECU's "ecuId" parameter and rejects non-ECU elements.
 * AddPDU reads the PDU's controller reference, takes the channel IDs listed on its nearest
 * controller, bus or channel ancestor, and hands the PDU to the matching connector for each
 * channel, creating connectors on first use. GetXMLRepresentation reflects only the PDUs added
 * before it is called.
 */
namespace torneTec.FlexRayMM.ExpSwCfgFileGenerator.Internal.DataAcquisition.ECUs {
    using torneTec.FlexRayMM.TrcFileGenerator.Interfaces;

    internal class ECUElementProvider : AbstractElementProvider, torneTec.FlexRayMM.ExpSwCfgFileGenerator.Internal.Interfaces.INamedElement, torneTec.FlexRayMM.ExpSwCfgFileGenerator.Internal.Interfaces.IIdentifiableElement {
        
        /// <summary>
        /// Connectors in order of creation; GetConnectorByIds keeps at most one per controller and
        /// channel pair.
        /// </summary>
        private readonly System.Collections.Generic.IList<ConnectorElementProvider> connectors;
        
        private readonly ITrcElement trcECU;

        public ECUElementProvider(ITrcElement trcECU, ParameterContainer parameterContainer) : 
                base(trcECU.GetExternalParameter("ecuId").Value.ToString(), parameterContainer) {
            if ((trcECU.TrcElementType.Equals(ETrcElementType.ECU))) {
                this.trcECU = trcECU;
                this.connectors = new System.Collections.Generic.List<ConnectorElementProvider>();
                return;
            }
            throw new System.ArgumentException("Incorrect trc element type!");
        }
        
        /// <summary>
        /// Returns the same list instance the provider fills, not a copy.
        /// </summary>
        internal System.Collections.Generic.IList<ConnectorElementProvider> Connectors {
            get {
                return this.connectors;
            }
        }
        
        internal void AddPDU(ITrcElement trcPDU) {
            if (trcPDU.TrcElementType.Equals(ETrcElementType.PDU)) {
                string controllerId = trcPDU.GetExternalParameter("controllerRef").Value.ToString();
                // The channel list comes back null when the PDU has no controller, bus or channel
                // ancestor; such a PDU is then added to no connector.
                System.Collections.Generic.IList<string> channelIds = GetConnectedFlexRayChannelIds(trcPDU) ?? new string[0];
                // A PDU listed on two channels is added to two connectors, once with each channel
                // ID.
                foreach (string channelId in channelIds) {
                    AddToConnector(trcPDU, controllerId, channelId);
                }
                return;
            }
            throw new System.ArgumentException("Invalid trc element type!");
        }
        
        private void AddToConnector(ITrcElement trcPDU, string controllerId, string channelId) {
            ConnectorElementProvider connector = this.GetConnectorByIds(controllerId, channelId);
            connector.AddPDU(trcPDU, channelId, this.processingInformationProvider);
        }
        
        private ConnectorElementProvider GetConnectorByIds(string controllerId, string channelId) {
            foreach (ConnectorElementProvider connectorElementProvider in this.connectors) {
                // Example: a PDU for controller "C1" on channels "A" and "B" creates two
                // connectors; a later PDU for "C1" on "A" reuses the first one.
                if ((connectorElementProvider.ChannelRefInternal.Equals(channelId) && connectorElementProvider.ControllerRefInternal.Equals(controllerId))) {
                    return connectorElementProvider;
                }
            }
            ConnectorElementProvider newConnector = new ConnectorElementProvider(channelId, controllerId, this.Id, this.parameterContainer);
            this.connectors.Add(newConnector);
            return newConnector;
        }
        
        private static System.Collections.Generic.IList<string> GetConnectedFlexRayChannelIds(ITrcElement trcPDU) {
            System.Collections.Generic.IList<string> result = null;
            // Order matters: the first type in this list that has any ancestor wins, and only that
            // type's first ancestor is read. A PDU under both a controller and a channel therefore
            // takes the controller's "connectedChannelIDs".
            ETrcElementType[] possibleEtrcParents = new ETrcElementType[] {
                    ETrcElementType.CONTROLLER,
                    ETrcElementType.FLEXRAYBUS,
                    ETrcElementType.CHANNEL};
            foreach (ETrcElementType etrcParentType in possibleEtrcParents) {
                if ((trcPDU.GetAncestors(etrcParentType).Count > 0)) {
                    ITrcElement actualParent = trcPDU.GetAncestors(etrcParentType)[0];
                    // The parameter value is cast directly, so it must already be an
                    // IList<string>.
                    result = ((System.Collections.Generic.IList<string>)(actualParent.GetExternalParameter("connectedChannelIDs").Value));
                    break;
                }
            }
            return result;
        }
        
        public override object GetXMLRepresentation() {
            torneTec.FlexRayMM.ExpSwCfgFileGenerator.XMLDataLayer.ECUTYPE2 resultECU = new torneTec.FlexRayMM.ExpSwCfgFileGenerator.XMLDataLayer.ECUTYPE2();
            resultECU.ADDITIONALINFORMATION = new torneTec.FlexRayMM.ExpSwCfgFileGenerator.XMLDataLayer.ADDITIONALECUINFORMATIONTYPE();
            resultECU.ADDITIONALINFORMATION.ISXCPMASTER = ((bool)(trcECU.GetExternalParameter("isXCPMaster").Value));
            resultECU.CONNECTORS = this.GetXmlConnectors();
            resultECU.ID = this.Id;
            resultECU.SHORTNAME = this.ShortName;
            return resultECU;
        }
        
        private System.Collections.Generic.List<torneTec.FlexRayMM.ExpSwCfgFileGenerator.XMLDataLayer.CONNECTORTYPE> GetXmlConnectors() {
            System.Collections.Generic.List<torneTec.FlexRayMM.ExpSwCfgFileGenerator.XMLDataLayer.CONNECTORTYPE> result = new System.Collections.Generic.List<torneTec.FlexRayMM.ExpSwCfgFileGenerator.XMLDataLayer.CONNECTORTYPE>();
            foreach (ConnectorElementProvider connectorElementProvider in this.Connectors) {
                object xmlConnector = connectorElementProvider.GetXMLRepresentation();
                // The as cast stores null for any connector whose representation is not a
                // CONNECTORTYPE.
                result.Add((xmlConnector as torneTec.FlexRayMM.ExpSwCfgFileGenerator.XMLDataLayer.CONNECTORTYPE));
            }
            return result;
        }
        
        public string ShortName {
            get {
                return this.trcECU.Name;
            }
        }
        
        public string GetDescription(torneTec.FlexRayMM.ExpSwCfgFileGenerator.Internal.Interfaces.ELanguage lang) {
            throw new System.Exception("The method or operation is not implemented.");
        }
        
        public string GetLongName(torneTec.FlexRayMM.ExpSwCfgFileGenerator.Internal.Interfaces.ELanguage lang) {
            throw new System.Exception("The method or operation is not implemented.");
        }
    }
}
