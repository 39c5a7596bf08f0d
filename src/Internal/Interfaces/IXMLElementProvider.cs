namespace torneTec.FlexRayMM.ExpSwCfgFileGenerator.Internal.Interfaces
{
    /// <summary>
    /// Specifies the contract for an element provider which provides XML representations.
    /// </summary>
    internal interface IXMLElementProvider
    {
        /// <summary>
        /// Provides XML representation of an object, which represents an element type of ODX-TS metamodel.
        /// </summary>
        /// <returns>Instance of an XML-class.</returns>
        object GetXMLRepresentation();
    }
}
