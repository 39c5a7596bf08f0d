/*
 * Builds the XML "variation" element for the generated configuration file by pulling data from the
 * bus configuration accessors and the PDU-based TRC structure. GetXMLRepresentation is the entry
 * point: it fills the ID, the controller information, the optional bus access alias and the
 * variation info, then calls GetVariationElements for the ECU, PDU, signal and channel lists. Each
 * list entry is produced by a dedicated element provider or provider container, and this class
 * only collects their XML objects. GetECUs, GetPDUs and GetSignals return null rather than an
 * empty list when nothing qualifies, while GetChannels and GetAdditionalControllerInformation can
 * return empty lists.
 */
namespace torneTec.FlexRayMM.ExpSwCfgFileGenerator.Internal.DataAcquisition
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using torneTec.Bus.Common.BusDataAccessSupporter.Interfaces;
    using torneTec.Bus.Common.BusDataAccessSupporter.Interfaces.FlexRayDataModel;
    using torneTec.Bus.Common.BusDataAccessSupporterBase.Interfaces.Common;
    using XMLDataLayer = torneTec.FlexRayMM.ExpSwCfgFileGenerator.XMLDataLayer;
    using ECU = torneTec.FlexRayMM.ExpSwCfgFileGenerator.Internal.DataAcquisition.ECUs;
    using Signal = torneTec.FlexRayMM.ExpSwCfgFileGenerator.Internal.DataAcquisition.Signals;
    using PDU = torneTec.FlexRayMM.ExpSwCfgFileGenerator.Internal.DataAcquisition.PDUs;
    using TorneTec.Hbc.Data;
    using torneTec.FlexRayMM.FlexRayDataModel.Interfaces;
    using torneTec.FlexRayMM.ExpSwCfgFileGenerator.Internal.DataAcquisition.Common;
    using TrcEnums = torneTec.FlexRayMM.TrcFileGenerator.Interfaces;
    using torneTec.FlexRayMM.TrcFileGenerator.Interfaces;
    using torneTec.Bus.Common.BusDataAccessSupporterBase.Interfaces;
    using torneTec.FlexRayMM.ExpSwCfgFileGenerator.Internal.Interfaces;
    using torneTec.FlexRayMM.AbstractGenerator.CommonHelpers;

    /// <summary>
    /// Provides elements of type "VARIATIONTYPE".
    /// </summary>
    internal class VariationElementProvider
        : AbstractElementProvider
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="VariationElementProvider"/> class.
        /// </summary>
        /// <param name="parameterContainer">The container with the parameters.</param>
        public VariationElementProvider(
            ParameterContainer parameterContainer)
            : base(parameterContainer.IdProvider.GetUniqueId("FlexRay_Variation_1"), parameterContainer)
        {
        }

        /// <summary>
        /// Produces one entry per top-level communication controller, in the order the top nodes
        /// are enumerated. The startup and sync flags come from the controller data accessor.
        /// </summary>
        private List<XMLDataLayer.ADDITIONALCONTROLLERINFORMATIONTYPE> GetAdditionalControllerInformation()
        {
            IBusCfgCommunicationControllerData controllerData = this.bdasAccessors.BusCfgCommunicationControllerIfc.Data;
            List<XMLDataLayer.ADDITIONALCONTROLLERINFORMATIONTYPE> resultList = new List<XMLDataLayer.ADDITIONALCONTROLLERINFORMATIONTYPE>();
            IEnumerable<IObjectBase> communicationControllers = ((IAbstractBusEntity)this.busCfgData.Entities.CommunicationController).TopNodes;
            foreach (IObjectBase item in communicationControllers)
            {
                XMLDataLayer.ADDITIONALCONTROLLERINFORMATIONTYPE xmlData = new XMLDataLayer.ADDITIONALCONTROLLERINFORMATIONTYPE();
                // The reference uses the Id of a fresh ControllerElementProvider for the same
                // controller, so it carries whatever id that provider derives for this controller.
                xmlData.CONTROLLERREF = new XMLDataLayer.ADDITIONALCONTROLLERINFORMATIONTYPECONTROLLERREF(new ECU.ControllerElementProvider(item, this.parameterContainer).Id);
                xmlData.HASSTARTUPSYNCPDU = controllerData.PKeySlotUsedForStartup.GetValue(item).Value;
                xmlData.HASSYNCPDU = controllerData.PKeySlotUsedForSync.GetValue(item).Value;
                // Membership ids are converted to strings because the XML type stores them as a
                // list of text values.
                xmlData.MEMBERSHIPS = new List<string>(CommonDMChecker.GetMembershipIdsByController(item).Select(x => x.ToString()));
                resultList.Add(xmlData);
            }

            return resultList;
        }

        /// <summary>
        /// Any of the four lists may be null (ECUs, PDUs, signals) or empty (channels), and the XML
        /// type receives them as they are.
        /// </summary>
        private XMLDataLayer.VARIATIONTYPEELEMENTS GetVariationElements()
        {
            XMLDataLayer.VARIATIONTYPEELEMENTS result = new XMLDataLayer.VARIATIONTYPEELEMENTS()
            {
                ECUS = this.GetECUs(),
                PDUS = this.GetPDUs(),
                SIGNALS = this.GetSignals(),
                CHANNELS = this.GetChannels()
            };

            return result;
        }

        private string GetBusAccessAlias()
        {
            // Only the first project settings node is read, and First() throws if there are none.
            IObjectBase projectSettings = this.busCfgData.Entities.ProjectSettings.TopNodes.First();
            return this.busCfgData.Entities.ProjectSettings.Data.PhysicalBusAccessAlias.GetValue(projectSettings);
        }

        /// <summary>
        /// Creates a list of XMLDataLayer.ECUTYPE.
        /// </summary>
        /// <returns>A list of XMLDataLayer.ECUTYPE.</returns>
        private List<XMLDataLayer.ECUTYPE> GetECUs()
        {
            // ECUs are found through the PDUs of the TRC structure rather than from the bus
            // configuration, so an ECU that owns no PDU there produces no entry.
            IList<ITrcElement> pdus = this.pduBasedTrcDataStructure.RootElement.GetDescendants(TrcEnums.ETrcElementType.Pdu);
            ICollection<ECU.ECUElementProvider> ecus = this.GetECUElementProvider(pdus);
            // An empty collection yields null, so the ECUS section is left unset instead of being
            // written empty.
            if (ecus.Count > 0)
            {
                List<XMLDataLayer.ECUTYPE> resultList = new List<XMLDataLayer.ECUTYPE>();
                foreach (ECU.ECUElementProvider item in ecus)
                {
                    resultList.Add(item.GetXMLRepresentation() as XMLDataLayer.ECUTYPE);
                }

                return resultList;
            }

            return null;
        }

        /// <summary>
        /// Groups the PDUs by the name of their owning ECU, so each ECU gets one provider holding
        /// all of its PDUs. Because the dictionary is sorted, the providers come back ordered by
        /// ECU name. For example, PDUs P1 (ECU "B"), P2 ("A") and P3 ("B") give providers A[P2] and
        /// B[P1, P3].
        /// </summary>
        private ICollection<ECU.ECUElementProvider> GetECUElementProvider(IEnumerable<ITrcElement> pdus)
        {
            IDictionary<string, ECU.ECUElementProvider> result = new SortedDictionary<string, ECU.ECUElementProvider>();
            foreach (ITrcElement item in pdus)
            {
                // The first Ecu-typed ancestor counts as the PDU's owner.
                ITrcElement owner = item.GetAncestors(TrcEnums.ETrcElementType.Ecu)[0];
                // The key is the ECU name, so two ECU elements with the same name merge into the
                // first provider created.
                if (result.ContainsKey(owner.Name))
                {
                    ECU.ECUElementProvider provider = null;
                    result.TryGetValue(owner.Name, out provider);
                    provider.AddPDU(item);
                }
                else
                {
                    // The provider is built from the first PDU's owner element, and later PDUs
                    // with the same owner name are added to it.
                    ECU.ECUElementProvider provider = new ECU.ECUElementProvider(owner, this.parameterContainer);
                    provider.AddPDU(item);
                    result.Add(owner.Name, provider);
                }
            }

            return result.Values;
        }

        /// <summary>
        /// Channels are limited to those reached through the controllers of the HIL ECU, which is
        /// the first ECU top node.
        /// </summary>
        private List<XMLDataLayer.CHANNELTYPE> GetChannels()
        {
            List<XMLDataLayer.CHANNELTYPE> result = new List<XMLDataLayer.CHANNELTYPE>();
            IObjectBase rootECU = GetHILECU(this.bdasAccessors.BusCfgData);
            IEnumerable<IObjectBase> channels = this.GetConnectedChannels(rootECU);
            foreach (IObjectBase channel in channels)
            {
                Channels.ChannelElementProvider elementProvider = new Channels.ChannelElementProvider(channel, this.parameterContainer);
                XMLDataLayer.CHANNELTYPE1 xmlRepresentation = elementProvider.GetXMLRepresentation() as XMLDataLayer.CHANNELTYPE1;
                result.Add(xmlRepresentation);
            }

            return result;
        }

        /// <summary>
        /// Walks each controller of the given ECU and collects the channels it is a child of. A
        /// channel shared by several controllers is added only once, in the order it is first seen.
        /// </summary>
        private IEnumerable<IObjectBase> GetConnectedChannels(IObjectBase rootECU)
        {
            IList<IObjectBase> resultList = new List<IObjectBase>();

            IBusCfgCommunicationControllerRelations controllerIfcRelations = this.bdasAccessors.BusCfgCommunicationControllerIfc.Relations;
            foreach (IObjectBase controller in this.bdasAccessors.BusCfgECUIfc.Relations.IsParentOfBusCfgCommunicationController.Children(rootECU))
            {
                foreach (IObjectBase channel in controllerIfcRelations.IsChildOfBusCfgChannel.Children(controller))
                {
                    // A List.Contains check removes duplicates while keeping the first-seen order.
                    // Its cost grows with the number of channels already collected.
                    if (!resultList.Contains(channel))
                    {
                        resultList.Add(channel);
                    }
                }
            }

            return resultList;
        }

        /// <summary>
        /// Keeps the frame top nodes that DataModelHelper reports as configured with the flags
        /// (true, true, false). Signal instances are checked with (true, true, true) instead.
        /// </summary>
        private IEnumerable<IObjectBase> GetConfiguredHilFrames()
        {
            IList<IObjectBase> configuredFrames = new List<IObjectBase>();
            IEnumerable<IObjectBase> frames = this.bdasAccessors.BusCfgFrameIfc.TopNodes;
            foreach (IObjectBase frame in frames)
            {
                if (DataModelHelper.IsComElementConfigured(frame, this.bdasAccessors, true, true, false))
                {
                    configuredFrames.Add(frame);
                }
            }

            return configuredFrames;
        }

        /// <summary>
        /// Gets the signals.
        /// </summary>
        /// <returns>A list of XMLDataLayer.SIGNALTYPE.</returns>
        private List<XMLDataLayer.SIGNALTYPE> GetSignals()
        {
            // A signal top node goes into the container if at least one of its instances is
            // configured. The container then supplies the providers whose XML is collected.
            List<XMLDataLayer.SIGNALTYPE> result = new List<XMLDataLayer.SIGNALTYPE>();
            IEnumerable<IObjectBase> topNodes = this.bdasAccessors.BusCfgSignalIfc.TopNodes;
            IMultipleElementWrapperContainer container = new Signal.SignalElementProviderContainer(this.parameterContainer);
            foreach (IObjectBase hilSignal in topNodes)
            {
                if (IsHilSignalConfigured(hilSignal, this.bdasAccessors))
                {
                    container.InsertElement(hilSignal);
                }
            }

            foreach (IXMLElementProvider item in container.GetElements())
            {
                XMLDataLayer.SIGNALTYPE1 xmlRepresentation = item.GetXMLRepresentation() as XMLDataLayer.SIGNALTYPE1;
                result.Add(xmlRepresentation);
            }

            // An empty result gives null so the SIGNALS section is omitted.
            if (result.Count > 0)
            {
                return result;
            }

            return null;
        }

        /// <summary>
        /// Returns at the first configured instance found. A signal with no instances, or none
        /// configured, returns false.
        /// </summary>
        private static bool IsHilSignalConfigured(IObjectBase hilSignal, BDASAccessors bdasAccessors)
        {
            IEnumerable<IObjectBase> signalInstances = bdasAccessors.BusCfgSignalIfc.Relations.IsParentOfBusCfgSignalInstance.Children(hilSignal);
            foreach (IObjectBase signalInstance in signalInstances)
            {
                if (DataModelHelper.IsComElementConfigured(signalInstance, bdasAccessors, true, true, true))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Create the XMLDataLayer.PDUTYPE elements for the PDUS section.
        /// </summary>
        /// <returns>A list of XMLDataLayer.PDUTYPE.</returns>
        private List<XMLDataLayer.PDUTYPE> GetPDUs()
        {
            // Each configured frame contributes only the first element of its ECUFrameRef relation
            // to the container. First() throws if a configured frame has no such reference.
            PDU.PDUElementProviderContainer container = new PDU.PDUElementProviderContainer(this.parameterContainer);
            List<XMLDataLayer.PDUTYPE> result = new List<XMLDataLayer.PDUTYPE>();
            IRelationAccessor frameIfcEcuFrameRelation = this.bdasAccessors.BusCfgFrameIfc.Relations.ECUFrameRef;
            foreach (IObjectBase item in this.GetConfiguredHilFrames())
            {
                container.InsertElement(frameIfcEcuFrameRelation.Children(item).First());
            }

            foreach (IXMLElementProvider item in container.GetElements())
            {
                XMLDataLayer.PDUTYPE xmlRepresentation = item.GetXMLRepresentation() as XMLDataLayer.PDUTYPE;
                result.Add(xmlRepresentation);
            }

            // As with signals and ECUs, no PDUs gives null rather than an empty list.
            if (result.Count > 0)
            {
                return result;
            }

            return null;
        }

        /// <summary>
        /// The HIL ECU is the first ECU top node of the given configuration data. First() throws if
        /// there are none.
        /// </summary>
        private static IObjectBase GetHILECU(IBusCfgData torneTecNodeData)
        {
            return torneTecNodeData.Entities.ECU.TopNodes.First();
        }

        #region IXMLElementProvider Members

        /// <summary>
        /// Gets the XML data layer representation of the element.
        /// </summary>
        /// <returns>
        /// An object that represents an element of the XML data layer.
        /// </returns>
        public override object GetXMLRepresentation()
        {
            XMLDataLayer.VARIATIONTYPE1 result = new XMLDataLayer.VARIATIONTYPE1();
            // The ID and the short name both take the id obtained from the id provider in the
            // constructor.
            result.ID = this.Id;
            result.SHORTNAME = this.Id;
            result.ADDITIONALCONTROLLERINFORMATIONS = GetAdditionalControllerInformation();
            string busAccessAlias = GetBusAccessAlias();
            // The alias is set only when it is non-empty, so the XML element is otherwise left
            // unset.
            if (!string.IsNullOrEmpty(busAccessAlias))
            {
                result.BUSACCESSALIAS = busAccessAlias;
            }

            XMLDataLayer.VARIATIONINFOTYPE variationInfo = new XMLDataLayer.VARIATIONINFOTYPE();
            // A new GUID is generated on every call, so two calls give variation info with
            // different GUIDs.
            variationInfo.GUID = System.Guid.NewGuid().ToString();
            variationInfo.CONTAINSCOMMONELEMENTS = true;
            // The processor board type is read from the HIL ECU via BusCfgData.
            variationInfo.SELECTEDPROCESSORBOARD = this.bdasAccessors.BusCfgECUIfc.Data.BoardType.GetValue(GetHILECU(this.bdasAccessors.BusCfgData)).Value.ToString();
            // The IO board type is read from the first top node of the ECU interface accessor.
            variationInfo.SELECTEDIOBOARD = this.bdasAccessors.BusCfgECUIfc.Data.IOBoardType.GetValue(this.bdasAccessors.BusCfgECUIfc.TopNodes.First()).Value.ToString();
            // The network file name of the first KMatrix root node is split into a directory and a
            // file name for the matrix file info. For example, "nets/cluster.xml" gives the
            // directory "nets" and the file name "cluster.xml".
            string fullPath = this.bdasAccessors.KMatrixRootIfc.Data.ECUNetworkFileName.GetValue(this.bdasAccessors.KMatrixRootIfc.TopNodes.First());
            string filename = Path.GetFileName(fullPath);
            string dirname = Path.GetDirectoryName(fullPath);
            variationInfo.COMMATRIXFILEINFO = new XMLDataLayer.COMMATRIXFILEINFOTYPE();
            variationInfo.COMMATRIXFILEINFO.ABSOLUTEFILEPATH = dirname;
            variationInfo.COMMATRIXFILEINFO.COMMATRIXFILENAME = filename;
            result.VARIATIONINFO = variationInfo;
            // The element lists are built last, after the controller information and the variation
            // info have been filled.
            result.ELEMENTS = this.GetVariationElements();

            return result;
        }
        #endregion
    }
}
