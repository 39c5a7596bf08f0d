namespace torneTec.FlexRayMM.ExpSwCfgFileGenerator.Internal.Interfaces
{
    using TorneTec.Hbc.Data;

    /// <summary>
    /// Specifies the contract for a wrapper which can wrap multiple entities of one type.
    /// </summary>
    internal interface IMultipleElementWrapper : IIdentifiableElement
    {
        /// <summary>
        /// Adds an element to the wrapper.
        /// </summary>
        /// <param name="element">Element to add.</param>
        void AddElement(IObjectBase element);
    }
}
