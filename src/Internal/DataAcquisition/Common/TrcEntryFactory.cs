using torneTec.FlexRayMM.ExpSwCfgFileGenerator.Internal.DataAcquisition.Codings;
using torneTec.FlexRayMM.ExpSwCfgFileGenerator.Internal.DataAcquisition.Common;
using torneTec.FlexRayMM.ExpSwCfgFileGenerator.XMLDataLayer;
using torneTec.FlexRayMM.TrcFileGenerator.Interfaces;
using System;

namespace torneTec.FlexRayMM.ExpSwCfgFileGenerator.Internal.DataAcquisition.Common
{
    ///<summary>
    /// This class provides the methods for creating the datato be replicated, described through the TrcVariables
    /// and the related coding.
    ///</summary>
    internal class TrcEntryFactory
    {
        private readonly IProcessingInformationProvider procInfoProvider;

        //Constructor
        public TrcEntryFactory(IProcessingInformationProvider procInfoProvider)
        {
            this.procInfoProvider = procInfoProvider;
        }

        // Interface for internal use for creation of trace entries through IVariables (IDs should be derived from variable ids
        internal TRCENTRYTYPE CreateTrcEntry(IVariable trcVariable, EInternalCoding internalCoding)
        {
            TRCENTRYTYPE result = new TRCENTRYTYPE();
            // The coding reference is set before the common properties, so a missing coding id
            // still yields an entry with path and type filled in.
            result.CODINGREF = this.CreateCodingExternalRef(internalCoding);

            SetCommonProperties(result, trcVariable);

            return result;
        }

        // Interface for internal use for creation of trace entries through IVariables (IDs should be derived from variable ids
        // and explicitly given internal codings).
        internal TRCENTRYTYPE CreateTrcEntry(IVariable trcVariable, string internalCodingId)
        {
            TRCENTRYTYPE result = new TRCENTRYTYPE();
            // The explicit id gets the same config postfix as generated ids and is sanitized
            // below, so the reference matches the coding element's ID in the same file.
            result.CODINGREF = CreateCodingExternalRef(internalCodingId + GlobalIdManager.ConfigIdAsPostfix);

            SetCommonProperties(result, trcVariable);

            return result;
        }

        // Sets value which are common for creation of a trace entry element.
        private static void SetCommonProperties(TRCENTRYTYPE result, IVariable trcVariable)
        {
            result.TRCPATH = trcVariable.TrcPath;
            result.TRCDATATYPE = TrcEntryFactory.ConvertTrcDataType(trcVariable.DataType);
            result.ISPOINTER = trcVariable.IsPointer;
            result.ISREADONLY = trcVariable.IsReadOnly;
            // ARRAYLENGTH is written only for lengths above 1; scalars and single-element
            // variables leave ARRAYLENGTHSpecified false, so the serializer omits the attribute.
            if (trcVariable.ArrayLength > 1)
            {
                result.ARRAYLENGTH = trcVariable.ArrayLength;
                result.ARRAYLENGTHSpecified = true;
            }
        }

        // returns the correct representation of the data types between XML representation
        // and representation in the trc file
        private static TRCDATATYPETYPE ConvertTrcDataType(EVariableType varType)
        {
            switch (varType)
            {
                case EVariableType.eVT_S8:
                    return TRCDATATYPETYPE.A_INT8;
                case EVariableType.eVT_S16:
                    return TRCDATATYPETYPE.A_INT16;
                case EVariableType.eVT_S32:
                    return TRCDATATYPETYPE.A_INT32;
                case EVariableType.eVT_S64:
                    return TRCDATATYPETYPE.A_INT64;
                case EVariableType.eVT_U8:
                    return TRCDATATYPETYPE.A_UINT8;
                case EVariableType.eVT_U16:
                    return TRCDATATYPETYPE.A_UINT16;
                case EVariableType.eVT_U32:
                    return TRCDATATYPETYPE.A_UINT32;
                case EVariableType.eVT_U64:
                    return TRCDATATYPETYPE.A_UINT64;
                case EVariableType.eVT_F32:
                    return TRCDATATYPETYPE.A_FLOAT32;
                case EVariableType.eVT_F64:
                    return TRCDATATYPETYPE.A_FLOAT64;
                // Only the ten fixed-width numeric types map to a trace data type; any other
                // variable type stops entry creation with an ArgumentException.
                default:
                    throw new ArgumentException("Invalid trc data type: " + varType.ToString());
            }
        }

        private CODINGREF CreateCodingExternalRef(EInternalCoding intCoding)
        {
            // The provider may return null for a coding it has no id for; the reference is then
            // built with a null ID-REF and nothing here rejects it.
            return new CODINGREF(this.GetIntCodingRef(intCoding));
        }

        private static CODINGREF CreateCodingExternalRef(string idref)
        {
            // The id is passed through ReplaceInvalidChars so the ID-REF uses the same cleaned
            // form as the ID it points to.
            return new CODINGREF(CommonHelper.ReplaceInvalidChars(idref));
        }

        // returnes id of the given internal coding - MIGTH BE NULL!
        private string GetIntCodingRef(EInternalCoding codingType)
        {
            return this.procInfoProvider.GetInternalCodingId(codingType);
        }
    }
}
