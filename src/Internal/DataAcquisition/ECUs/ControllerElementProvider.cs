namespace torneTec.FlexRayMM.ExpSwCfgFileGenerator.Internal.DataAcquisition.ECUs
{
    using TorneTec.Hbc.Data;
    using System;

    using CONTROLLERTYPE = XMLDataLayer.CONTROLLERTYPE;

    using IBusCfgCommunicationController = torneTec.Bus.Common.BusDataAccessSupporter.Interfaces.FlexRayDataModel.IBusCfgCommunicationController;

    /// <summary>
    /// Class for providing XML representations of 'CONTROLLER' elements.
    /// </summary>
    internal class ControllerElementProvider : AbstractElementProvider
    {
        #region Attributes

        /// <summary>
        /// Representing communication controller element.
        /// </summary>
        private readonly IObjectBase comController;

        /// <summary>
        /// Scope to the bus CFG communication controller interface.
        /// </summary>
        private readonly IBusCfgCommunicationController busCfgCommunicationControllerIfc;

        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="ControllerElementProvider"/> class.
        /// </summary>
        /// <param name="comController">Represented communication controller element.</param>
        /// <param name="parameterContainer">Container for needed parameters, e.g. access to bus data manager.</param>
        public ControllerElementProvider(IObjectBase comController, ParameterContainer parameterContainer)
            : base(
                parameterContainer.BDASAccessors.BusCfgElementIfc.Data.ShortName.GetValue(comController),
                parameterContainer)
        {
            // The accessor is taken before the type check because CanHandleEntity is what decides
            // whether the element belongs here; the base constructor has already read the short
            // name at that point.
            this.busCfgCommunicationControllerIfc = this.bdasAccessors.BusCfgCommunicationControllerIfc;
            if (this.busCfgCommunicationControllerIfc.CanHandleEntity(comController))
            {
                this.comController = comController;
            }
            else
            {
                // Anything the controller interface cannot handle is refused here, so
                // GetXMLRepresentation never sees a foreign entity.
                throw new ArgumentException("Invalid element type.");
            }
        }

        /// <summary>
        /// Provides XML representation of an object, which represents an element type of ODX-TS metamodel.
        /// </summary>
        /// <returns>Instance of an XML-class.</returns>
        public override object GetXMLRepresentation()
        {
            // CONTROLLERMODEL uses .Value on the CC type, so a controller without a type throws
            // here rather than writing an empty model.
            return new CONTROLLERTYPE
                {
                    SHORTNAME = this.busCfgCommunicationControllerIfc.Data.ShortName.GetValue(this.comController),
                    ID = this.Id,
                    CONTROLLERMODEL =
                        this.busCfgCommunicationControllerIfc.Data.CCType.GetValue(this.comController).Value.ToString()
                };
        }
    }
}
