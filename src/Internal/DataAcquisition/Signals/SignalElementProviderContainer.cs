using TorneTec.Hbc.Data;
using torneTec.Bus.Common.BusDataAccessSupporter.Interfaces.FlexRayDataModel;
using torneTec.FlexRayMM.ExpSwCfgFileGenerator.Internal.Interfaces;
using torneTec.FlexRayMM.ExpSwCfgFileGenerator.Internal.DataAcquisition.Common;

namespace torneTec.FlexRayMM.ExpSwCfgFileGenerator.Internal.DataAcquisition.Signals
{
    /// <summary>
    /// Container for all Signal elements. This container allows fast access to all Signal elements.
    /// </summary>
    internal class SignalElementProviderContainer : AbstractElementProviderContainer
    {
        TorneTec.Hbc.Data.IDataAccessor<string> shortNameAccessor;
        /// <summary>
        /// Default constructor
        /// </summary>
        /// <param name="parameterContainer"></param>
        public SignalElementProviderContainer(ParameterContainer parameterContainer) : base(parameterContainer)
        {
            shortNameAccessor = bdasAccessors.KMatrixShortNameAccessor;
        }

        #region AbstractProviderContainer implementation
        /// <summary>
        /// Adds a new element to this container. This method can be used by clients to load HBC elements
        /// </summary>
        /// <param name="element">HBC element which will be added to the container</param>
        public override void InsertElement(IObjectBase element)
        {
            IXMLElementProvider elementProvider;
            // Elements sharing one short name are merged into a single provider, so the container
            // holds one entry per short name.
            if (!container.ContainsKey(shortNameAccessor.GetValue(element)))
            {
                elementProvider = new SignalElementProvider(element, parameterContainer);
                // The key comes from the provider's ShortName, which is assumed to equal the
                // accessor value checked above; if they differed, later lookups by short name
                // would miss this entry.
                container.Add(((SignalElementProvider)elementProvider).ShortName, elementProvider);
            }
            else
            {
                container.TryGetValue(shortNameAccessor.GetValue(element), out elementProvider);
                // TryGetValue leaves the provider null if the key disappeared; the element is then
                // dropped silently.
                if (elementProvider != null)
                    ((SignalElementProvider)elementProvider).AddElement(element);
            }
        }
        #endregion
    }
}
