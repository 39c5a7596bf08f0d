namespace torneTec.FlexRayMM.ExpSwCfgFileGenerator.Internal.Interfaces
{
    /// <summary>
    /// Specifies the functionality for an element which has an Id.
    /// </summary>
    internal interface IIdentifiableElement
    {
        /// <summary>
        /// Gets the identification of an element.
        /// This identification is in some context unique.
        /// </summary>
        string Id { get; }
    }
}
