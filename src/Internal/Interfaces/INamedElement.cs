namespace torneTec.FlexRayMM.ExpSwCfgFileGenerator.Internal.Interfaces
{
    /// <summary>
    /// Specifies the functionality for an element which has a short name, a long name and a description.
    /// </summary>
    internal interface INamedElement : IIdentifiableElement
    {
        /// <summary>
        /// Gets the short name of an element.
        /// </summary>
        string ShortName { get; }

        /// <summary>
        /// Gets the description of an element.
        /// </summary>
        /// <param name="lang">Language of the description.</param>
        /// <returns>Description.</returns>
        string GetDescription(ELanguage lang);

        /// <summary>
        /// Gets the long name of an element.
        /// </summary>
        /// <param name="lang">Language of the long name.</param>
        /// <returns>Long name.</returns>
        string GetLongName(ELanguage lang);
    }
}
