/*
 * Builds the XML CODING element for one ECU coding object read through the BDAS accessors. The
 * constructor takes the element id from the K-matrix id accessor, keeps the coding object and the
 * coding interface, and creates one compu-method provider for the same coding. The data-type and
 * bit-length properties query the coding interface again on every access rather than caching.
 * GetXMLRepresentation hands off to TransformCoding, which fills the short name and id, then adds
 * the physical type, the coded type and one compu method, each only when its source data is
 * present.
 */
using System.CodeDom.Compiler;
using System;
using System.Xml.Serialization;
using System.Collections.Generic;

using TorneTec.Hbc.Data;

using torneTec.FlexRayMM.ExpSwCfgFileGenerator.XMLDataLayer;
using torneTec.FlexRayMM.FlexRayDataModel.Interfaces;
using Ifc = torneTec.Bus.Common.BusDataAccessSupporter.Interfaces.FlexRayDataModel;
using torneTec.FlexRayMM.ExpSwCfgFileGenerator.Internal.DataAcquisition.Common;

namespace torneTec.FlexRayMM.ExpSwCfgFileGenerator.Internal.DataAcquisition.Codings
{
    /// <summary>
    /// Provides the XML CODING element with all sub-elements
    /// </summary>
    internal class CodingElementProvider : AbstractElementProvider
    {
        private readonly IObjectBase ecuCoding;
        /// <summary>
        /// Created once in the constructor but exposed through CompuMethod only while it reports a
        /// valid compu method.
        /// </summary>
        private readonly CompuMethodElementProvider compuMethod;
        private readonly Ifc.IKMatrixCoding kMatrixCodingIfc;

        #region .ctor

        /// <summary>
        /// Provides the XML CODING element with all sub-elements which will be exposed
        /// </summary>
        /// <param name="ecuCoding">Signal instance from the Bus Data Access Supporter</param>
        /// <param name="bdasAccessors">BDAS data access accessors</param>
        public CodingElementProvider(IObjectBase ecuCoding, BDASAccessors bdasAccessors)
            : base(bdasAccessors.KMatrixIdAccessor.GetValue(ecuCoding))
        {
            this.ecuCoding = ecuCoding;
            this.compuMethod = new CompuMethodElementProvider(this.ecuCoding, bdasAccessors);
            this.kMatrixCodingIfc = bdasAccessors.KMatrixCodingIfc;
        }

        #endregion

        #region public methods
        /// <summary>
        /// Returns whether a coded data type is available or not
        /// </summary>
        public bool HasCodedDataType
        {
            get { return (this.CodedBaseDataType != null); }
        }

        /// <summary>
        /// Returns the coded data type if available.
        /// Returns null if not available. 
        /// </summary>
        public string CodedBaseDataType
        {
            get
            {
                // EDataTypes.None is handled the same as no value: both return null, so
                // HasCodedDataType is false and no CODED-TYPE element is written.
                EDataTypes? codedBaseDataType = kMatrixCodingIfc.Data.CodedDataType.GetValue(this.ecuCoding);
                if ((codedBaseDataType != null) && ((EDataTypes)codedBaseDataType).Equals(EDataTypes.None))
                {
                    return null;
                }

                if (codedBaseDataType != null)
                {
                    return ((EDataTypes)codedBaseDataType).ToString();
                }

                return null;
            }
        }

        /// <summary>
        /// Retrieves the bit length of the coded data type or null
        /// </summary>
        public string CodedBitLength 
        {
            get
            {
                uint? codedBitLength = kMatrixCodingIfc.Data.CodedBitLength.GetValue(this.ecuCoding);
                // Null when no bit length is stored, otherwise plain decimal text, e.g. 12 becomes
                // "12". CreateCodedType parses this text back to a uint.
                return codedBitLength.HasValue ? codedBitLength.Value.ToString() : null;
            }
        }

        public string CodedTypeCategory 
        {
            get
            {
                return "STANDARD-LENGTH-TYPE";
            }
        }

        /// <summary>
        /// Returns whether a physical data type is available or not
        /// </summary>
        public bool HasPhysicalDataType
        {
            get { return (this.PhysicalBaseDataType != null); }
        }

        /// <summary>
        /// Returns the physical data type if available.
        /// Returns null if not available. 
        /// </summary>
        public string PhysicalBaseDataType
        {
            get
            {
                // Follows the same rule as CodedBaseDataType: a missing value and EDataTypes.None
                // both yield null, so HasPhysicalDataType is false.
                EDataTypes? physicalBaseDataType = kMatrixCodingIfc.Data.PhysicalDataType.GetValue(this.ecuCoding);
                if ((physicalBaseDataType != null) && ((EDataTypes)physicalBaseDataType).Equals(EDataTypes.None))
                {
                    return null;
                }

                if (physicalBaseDataType != null)
                {
                    return ((EDataTypes)physicalBaseDataType).ToString();
                }

                return null;
            }
        }

        /// <summary>
        /// Retrieves the COMPU METHOD element
        /// </summary>
        public CompuMethodElementProvider CompuMethod
        {
            get
            {
                // Returning null for an invalid compu method is what makes TransformCoding leave
                // COMPUMETHODS unset.
                if (this.compuMethod.IsValidCompuMethod)
                {
                    return this.compuMethod;
                }

                return null;
            }
        }
        #endregion

        #region overridden methods
        public override object GetXMLRepresentation()
        {
            return this.TransformCoding();
        }

        public string ShortName
        {
            get
            {
               return this.kMatrixCodingIfc.Data.ShortName.GetValue(this.ecuCoding);
            }
        }
        #endregion

        #region private methods
        private CODINGTYPE TransformCoding() 
        {
            CODINGTYPE xmlCoding = new CODINGTYPE();

            xmlCoding.SHORTNAME = ShortName;
            xmlCoding.ID = this.Id;
            
            // The check keeps the PHYSICAL-TYPE element absent when there is no usable physical
            // type. CreatePhysicalType would otherwise return null for that case.
            if (this.HasPhysicalDataType) 
            {
                PHYSICALTYPE physicalType = CreatePhysicalType();
                xmlCoding.PHYSICALTYPE = physicalType;
            }

            if (this.HasCodedDataType) 
            {
                xmlCoding.CODEDTYPE = CreateCodedType();
            }

            // CompuMethod runs IsValidCompuMethod again on each call. When it is valid, the list
            // holds exactly one entry.
            if (this.CompuMethod != null) 
            {
                CompuMethodElementProvider compuMethodProvider = this.CompuMethod;

                xmlCoding.COMPUMETHODS = new List<COMPUMETHOD>();
                // The cast needs the provider's representation to be a COMPUMETHOD. Any other
                // object throws InvalidCastException here.
                COMPUMETHOD xmlCompuMethod = (COMPUMETHOD)compuMethodProvider.GetXMLRepresentation();
                xmlCoding.COMPUMETHODS.Add(xmlCompuMethod);
            }

            return xmlCoding;
        }

        private PHYSICALTYPE CreatePhysicalType() 
        {
            if (this.PhysicalBaseDataType != null) 
            {
                PHYSICALTYPE physicalType = new PHYSICALTYPE();
                physicalType.BASEDATATYPE = ConvertToInternalDataType(this.PhysicalBaseDataType);
                // Without the Specified flag set to true, XmlSerializer leaves BASE-DATA-TYPE out
                // of the output even though it was assigned.
                physicalType.BASEDATATYPESpecified = true;
                return physicalType;
            }

            return null;
        }

        private CODEDTYPE CreateCodedType() 
        {
            CODEDTYPE codedType = new CODEDTYPE();
            codedType.CATEGORY = CODEDTYPECATEGORY.STANDARDLENGTHTYPE; // A dummy as there is no representation in KCD

            // Unlike the physical type, the coded type is created with its category even when its
            // base type or bit length is missing. It is called only after HasCodedDataType has
            // passed.
            if (this.CodedBaseDataType != null) 
            {
                codedType.BASEDATATYPE = ConvertToInternalDataType(this.CodedBaseDataType);
                codedType.BASEDATATYPESpecified = true;
            }

            // Items and ItemsElementName are parallel arrays: each entry in the second names the
            // XML element used for the matching value in the first. Both are left unset when no
            // bit length is stored.
            if (this.CodedBitLength != null) 
            {
                codedType.Items = new uint[] { CommonHelper.ConvertTo<uint>(this.CodedBitLength) };
                codedType.ItemsElementName = new ItemsChoiceType[]{ItemsChoiceType.BITLENGTH};
            }

            return codedType;
        }

        private static PHYSICALTYPEBASEDATATYPE ConvertToInternalDataType(string dataType) 
        {
            string dataTypeProcessed;
            // Prefixing maps a data-type name to its enum member name, e.g. "X" becomes "A_X",
            // while "OTHER" is passed through unchanged. The same conversion serves both the coded
            // and the physical base type.
            if (!dataType.Equals("OTHER"))
            {
                dataTypeProcessed = "A_" + dataType;
            }
            else 
            {
                dataTypeProcessed = dataType;
            }

            return CommonHelper.ParseStringToEnum<PHYSICALTYPEBASEDATATYPE>(dataTypeProcessed);
        }

        #endregion
    }
}
