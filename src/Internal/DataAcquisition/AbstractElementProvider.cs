/*
 * Gives XML element providers a shared base that holds an internal id and, depending on the
 * constructor used, no dependencies, only the BDAS accessors, or every dependency unpacked from a
 * ParameterContainer. Subclasses build their XML object in GetXMLRepresentation and read the
 * protected fields set here. Any field a constructor does not set stays null. The public Id is
 * derived from the internal id rather than returned unchanged.
 */
namespace torneTec.FlexRayMM.ExpSwCfgFileGenerator.Internal.DataAcquisition
{
    using torneTec.Bus.Common.BusDataAccessSupporter.Interfaces.FlexRayDataModel;
    using torneTec.FlexRayMM.ExpSwCfgFileGenerator.Internal.DataAcquisition.Codings;
    using torneTec.FlexRayMM.ExpSwCfgFileGenerator.Internal.DataAcquisition.Common;
    using torneTec.FlexRayMM.ExpSwCfgFileGenerator.Internal.Interfaces;
    using torneTec.FlexRayMM.TrcFileGenerator.Interfaces;

    /// <summary>
    /// Provides the base functionality for other <see cref="IXMLElementProvider"/> classes.
    /// </summary>
    internal abstract class AbstractElementProvider : IIdentifiableElement, IXMLElementProvider
    {
        private readonly string internalId;

        protected readonly ParameterContainer parameterContainer;

        protected readonly GlobalIdManager idProvider;

        protected readonly IProcessingInformationProvider processingInformationProvider;

        protected readonly ITrcDataStructure pduBasedTrcDataStructure;

        protected readonly IBusCfgData busCfgData;

        protected readonly IKMatrixData kMatrixData;

        /// <summary>
        /// Provides access to the BDAS.
        /// </summary>
        protected readonly BDASAccessors bdasAccessors;

        public abstract object GetXMLRepresentation();

        /// <summary>
        /// Leaves every dependency field null, so a subclass built this way can rely only on Id.
        /// </summary>
        protected AbstractElementProvider(string internalId)
        {
            this.internalId = internalId;
        }

        protected AbstractElementProvider(string internalId, BDASAccessors p_bdasAccessors)
        {
            this.internalId = internalId;
            this.bdasAccessors = p_bdasAccessors;
        }

        /// <summary>
        /// Copies each dependency out of the container once so subclasses read fields directly; a
        /// null container throws NullReferenceException at the IdProvider access.
        /// </summary>
        protected AbstractElementProvider(string internalId, ParameterContainer parameterContainer)
        {
            this.internalId = internalId;
            this.parameterContainer = parameterContainer;
            this.idProvider = parameterContainer.IdProvider;
            this.processingInformationProvider = parameterContainer.ProcessingInformationProvider;
            this.pduBasedTrcDataStructure = parameterContainer.TrcDataStructure;
            this.busCfgData = parameterContainer.BusCfgData;
            this.kMatrixData = parameterContainer.KMatrixData;
            this.bdasAccessors = parameterContainer.BDASAccessors;
        }

        public virtual string Id
        {
            get
            {
                // The postfix is appended before invalid characters are replaced, so the
                // replacement also covers characters in the postfix.
                return CommonHelper.ReplaceInvalidChars(this.internalId + GlobalIdManager.ConfigIdAsPostfix);
            }
        }
    }
}
