namespace torneTec.FlexRayMM.ExpSwCfgFileGenerator.Internal.DataAcquisition
{
    using torneTec.Bus.Common.BusDataAccessSupporter.Interfaces.FlexRayDataModel;
    using TorneTec.Hbc.Data;
    using ECUs;
    using System.Collections.Generic;
    using System.Linq;

    using CONTROLLERTYPE = XMLDataLayer.CONTROLLERTYPE;

    /// <summary>
    /// Class for providing XML representations of 'BUS-SYSTEMS' elements.
    /// </summary>
    internal class BusSystemElementProvider : AbstractElementProvider
    {
        #region BusSystemElementProvider

        /// <summary>
        /// Initializes a new instance of the <see cref="BusSystemElementProvider"/> class.
        /// </summary>
        /// <param name="parameterContainer">Container for needed parameters, e.g. access to bus data manager.</param>
        public BusSystemElementProvider(ParameterContainer parameterContainer)
            : base("FlexRay", parameterContainer)
        {
        }

        /// <summary>
        /// Provides XML representation of an object, which represents an element type of ODX-TS metamodel.
        /// </summary>
        /// <returns>Instance of an XML-class.</returns>
        public override object GetXMLRepresentation()
        {
            // ID and SHORTNAME both take the fixed id "FlexRay" given to the base constructor, so
            // only one bus system element is expected per file.
            var result = new XMLDataLayer.BUSSYSTEMTYPE
                {
                    ID = this.Id,
                    SHORTNAME = this.Id,
                    VARIATIONS = this.GetVariations(),
                    PROTOCOL = "FlexRay",
                    CONTROLLERS = this.GetUsedControllers()
                };
            
            // Processing information is attached only when the provider returns the bus-system
            // type; any other result leaves the element without it.
            object processingInfo = this.processingInformationProvider.GetXMLRepresentation();
            if (processingInfo is XMLDataLayer.BUSSYSTEMTYPEPROCESSINGINFORMATION)
            {
                result.PROCESSINGINFORMATION = (XMLDataLayer.BUSSYSTEMTYPEPROCESSINGINFORMATION)processingInfo;
            }

            return result;
        }
        #endregion

        #region Helper methods

        /// <summary>
        /// Builds one CONTROLLER entry for each communication controller under the HIL ECU, in the
        /// order the relation returns them.
        /// </summary>
        private List<CONTROLLERTYPE> GetUsedControllers()
        {
            var result = new List<CONTROLLERTYPE>();
            // Only the first top-level ECU is read; controllers of other top nodes never reach the
            // output.
            IObjectBase hilEcu = GetHILECU(this.busCfgData);
            var communicationControllers = this.bdasAccessors.BusCfgECUIfc.Relations.IsParentOfBusCfgCommunicationController.Children(hilEcu);

            foreach (var comController in communicationControllers)
            {
                var ctrlElementProvider = new ControllerElementProvider(comController, this.parameterContainer);
                var ctrl = (CONTROLLERTYPE)ctrlElementProvider.GetXMLRepresentation();
                result.Add(ctrl);
            }

            // Null rather than an empty list, so the serializer omits the CONTROLLERS element
            // entirely when there are no controllers.
            return result.Count == 0 ? null : result;
        }

        /// <summary>
        /// Gets all variations of the current datamodel;
        /// </summary>
        /// <returns> the variations list.</returns>
        private XMLDataLayer.BUSSYSTEMTYPEVARIATIONS GetVariations()
        {
            var variationProvider = new VariationElementProvider(this.parameterContainer);
            var variations = new XMLDataLayer.BUSSYSTEMTYPEVARIATIONS();
            // The cast requires the variation provider to return VARIATIONTYPE1; any other type
            // throws InvalidCastException.
            XMLDataLayer.VARIATIONTYPE1 variation = (XMLDataLayer.VARIATIONTYPE1)variationProvider.GetXMLRepresentation();
            // Exactly one variation is always written.
            variations.VARIATION = new List<XMLDataLayer.VARIATIONTYPE> { variation };

            return variations;
        }

        /// <summary>
        /// Gets the first top node of the ECUs.
        /// </summary>
        /// <param name="torneTecNodeData">Needed to gather the HIL ECU.</param>
        /// <returns>the hil ecu node</returns>
        private static IObjectBase GetHILECU(IBusCfgData torneTecNodeData)
        {
            // First() throws InvalidOperationException when the model has no ECU top nodes.
            return torneTecNodeData.Entities.ECU.TopNodes.First();
        }

        #endregion
    }
}
