/*
 * Groups KMatrix frames into PDU element providers keyed by short name, and also inserts the
 * configured sub-frames of each frame's multiplexers. Frames that share a short name go into one
 * provider. The container, accessors and parameter container come from the base container.
 */
using TorneTec.Hbc.Data;
using torneTec.Bus.Common.BusDataAccessSupporterBase.Interfaces.Common;
using torneTec.FlexRayMM.ExpSwCfgFileGenerator.Internal.DataAcquisition.Common;
using torneTec.FlexRayMM.ExpSwCfgFileGenerator.Internal.Interfaces;

namespace torneTec.FlexRayMM.ExpSwCfgFileGenerator.Internal.DataAcquisition.PDUs
{
    internal class PDUElementProviderContainer : AbstractElementProviderContainer
    {     
        public PDUElementProviderContainer(ParameterContainer parameterContainer)
            :base(parameterContainer)
        {
        }

        public override void InsertElement(IObjectBase ecuFrame)
        {
            IXMLElementProvider provider;            
            // The first frame with a given short name creates a provider; later frames with the
            // same name are added to that provider.
            if (!container.ContainsKey(bdasAccessors.KMatrixShortNameAccessor.GetValue(ecuFrame)))
            {
                provider = new PDUElementProvider(ecuFrame, parameterContainer);
                container.Add(((PDUElementProvider)provider).ShortName, provider);
            }
            else
            {                            
                container.TryGetValue(bdasAccessors.KMatrixShortNameAccessor.GetValue(ecuFrame), out provider);
                if (provider != null)
                {
                    ((PDUElementProvider) provider).AddElement(ecuFrame);   
                }                
            }

            var kMatrixFrameMultiplexerIfc = bdasAccessors.KMatrixFrameMultiplexerIfc;

            // Only non-sub-frames are expanded, so the recursion goes one level deep: each
            // sub-frame that passes IsECUSubPDUConfigured is inserted and not expanded again, and
            // the others are left out.
            if (!(bdasAccessors.KMatrixSubFrameIfc.CanHandleEntity(ecuFrame)))
            {
                foreach (IObjectBase multiplexer in bdasAccessors.KMatrixFrameIfc.Relations.IsParentOfKMatrixFrameMultiplexer.Children(
                    ecuFrame))
                {
                    foreach (IObjectBase subFrame in kMatrixFrameMultiplexerIfc.Relations.IsParentOfKMatrixSubFrame.Children(multiplexer))
                    {
                        if (DataModelHelper.IsECUSubPDUConfigured(subFrame, bdasAccessors))
                        {
                            InsertElement(subFrame);                            
                        }                        
                    }
                }
            }
        }        
    }
}
