/*
 * Declares a container that accepts data-model elements one at a time and returns a collection of
 * XML element providers.
 */
namespace torneTec.FlexRayMM.ExpSwCfgFileGenerator.Internal.Interfaces
{
    using System.Collections.Generic;

    using TorneTec.Hbc.Data;

    internal interface IMultipleElementWrapperContainer
    {
        void InsertElement(IObjectBase element);

        ICollection<IXMLElementProvider> GetElements();
    }
}
