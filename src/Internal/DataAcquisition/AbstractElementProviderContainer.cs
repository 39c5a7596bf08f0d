/*
 * Collects XML element providers keyed by string for subclasses, which fill the collection through
 * InsertElement and can use the ID manager and accessors that the constructor takes from the
 * shared parameter container. GetElements hands the gathered providers back.
 */
namespace torneTec.FlexRayMM.ExpSwCfgFileGenerator.Internal.DataAcquisition {
    using System.Collections.Generic;
    using torneTec.FlexRayMM.ExpSwCfgFileGenerator.Internal.DataAcquisition.Common;
    using torneTec.FlexRayMM.ExpSwCfgFileGenerator.Internal.Interfaces;
    using TorneTec.Hbc.Data;

    internal abstract class AbstractElementProviderContainer : IMultipleElementWrapperContainer {
        /// <summary>
        /// Built as a SortedDictionary, so providers come back ordered by key, not by insertion.
        /// </summary>
        protected readonly IDictionary<string, IXMLElementProvider> container;
        protected readonly ParameterContainer parameterContainer;
        protected readonly GlobalIdManager idProvider;
        protected readonly BDASAccessors bdasAccessors;

        protected AbstractElementProviderContainer(ParameterContainer parameterContainer) {
            this.container = new SortedDictionary<string, IXMLElementProvider>();
            this.parameterContainer = parameterContainer;
            this.idProvider = parameterContainer.IdProvider;
            this.bdasAccessors = parameterContainer.BDASAccessors;
        }

        public abstract void InsertElement(IObjectBase element);

        /// <summary>
        /// Returns the dictionary's live value view, so later insertions also appear in it.
        /// </summary>
        public ICollection<IXMLElementProvider> GetElements() {
            return container.Values;
        }
    }
}
