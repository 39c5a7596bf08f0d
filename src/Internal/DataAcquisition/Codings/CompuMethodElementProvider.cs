/*
 * Builds a COMPUMETHOD element for one ECU coding object by reading its coded and physical limits,
 * invalid values, unit and numerators from the K-matrix coding data model. Every private property
 * queries the data model again when it is read; nothing is cached. GetXMLRepresentation passes
 * this provider to GetCompuMethod. GetCompuMethod turns each group of values into scale
 * constraints and a rational-coefficient scale, and leaves a section unset when it has nothing to
 * hold. IsValidCompuMethod tells whether the coding has coded or physical constraints.
 */
using System.Collections.Generic;
using System.Globalization;
using TorneTec.Hbc.Data;
using torneTec.Bus.Common.BusDataAccessSupporter.Interfaces.FlexRayDataModel;
using torneTec.FlexRayMM.AbstractGenerator.CommonHelpers;
using torneTec.FlexRayMM.ExpSwCfgFileGenerator.Internal.DataAcquisition.Common;
using torneTec.FlexRayMM.ExpSwCfgFileGenerator.Internal.Interfaces; 
using torneTec.FlexRayMM.ExpSwCfgFileGenerator.XMLDataLayer;
using torneTec.FlexRayMM.FlexRayDataModel.Interfaces;
using System;
using System.Linq;

namespace torneTec.FlexRayMM.ExpSwCfgFileGenerator.Internal.DataAcquisition.Codings
{
    /// <summary>
    /// Compu Method provider
    /// </summary>
    internal class CompuMethodElementProvider : AbstractElementProvider, INamedElement, IIdentifiableElement
    {
        /// <summary>
        /// The coding object whose parameters are read; all data-model lookups below are keyed by
        /// it.
        /// </summary>
        private readonly IObjectBase ecuCoding;
        private readonly IKMatrixCoding kMatrixCodingIfc;
        private readonly IKMatrixCodingData kMatrixCodingDataIfc;

        /// <summary>
        /// Creates the Compu Method provider for the given coding
        /// </summary>
        /// <param name="ecuCoding">coding</param>
        /// <param name="bdasAccessors">bus data access helper</param>
        public CompuMethodElementProvider(IObjectBase ecuCoding, BDASAccessors bdasAccessors) : base(GetInternalId(ecuCoding, bdasAccessors), bdasAccessors)
        {
            this.ecuCoding = ecuCoding;
            // Caches the accessor and its Data interface once, so each property reads parameter
            // descriptors from kMatrixCodingDataIfc.
            kMatrixCodingIfc = bdasAccessors.KMatrixCodingIfc;
            kMatrixCodingDataIfc = kMatrixCodingIfc.Data;
        }

        private IFormatProvider formatProvider = CultureInfo.GetCultureInfo("en-US");

        /// <summary>
        /// ShortName of CompuMethod
        /// </summary>
        public string ShortName { get { return Id; } }

        /// <summary>
        /// Description of CompuMethod
        /// </summary>
        public string GetDescription(ELanguage lang)
        {
            // No description or long name is provided; both getters return null for every
            // language.
            return null;
        }

        /// <summary>
        /// LongName of CompuMethod
        /// </summary>
        public string GetLongName(ELanguage lang)
        {
            return null;
        }

        /// <summary>
        /// Category of CompuMethod
        /// </summary>
        private string Category
        {
            get
            {
                // Maps the conversion type to a category string. SCALE_LINEAR_TAB_S gives null,
                // SCALE_LINEAR_TAB gives "SCALELINEARTEXTTABLE", and any other type gives its enum
                // name. A missing type also gives null.
                var codedToPhysConversionType = kMatrixCodingDataIfc.CodedToPhysConversionType.GetValue(ecuCoding);
                if (codedToPhysConversionType != null)
                {
                    if (codedToPhysConversionType.Equals(ECodedToPhysConversionType.SCALE_LINEAR_TAB_S))
                        return null;
                    return codedToPhysConversionType.Equals(ECodedToPhysConversionType.SCALE_LINEAR_TAB) ? "SCALELINEARTEXTTABLE" : codedToPhysConversionType.ToString();
                }
                return null;
            }
        }
        /// <summary>
        /// Returns true, if there are constraints defined for the
        /// unprecise data range of the signal, or it's invalid value. <br/>
        /// In this case this provider defines an Compu Method for the specified signal
        /// </summary>
        private bool HasInternalConstraints
        {
            // CodedInvalidValue is only non-null when the invalid value is flagged correct, so an
            // incorrect invalid value alone does not create internal constraints.
            get { return CodedInvalidValue != null || CodedMaxValue != null || CodedMinValue != null; }
        }

        /// <summary>
        /// Gets upper (pre-emption) value of the signal
        /// </summary>
        private string CodedMaxValue
        {
            get
            {
                // A raw double is formatted with DoubleToString so the text uses a '.' decimal
                // point. Any other value falls back to the generic string lookup.
                var val = kMatrixCodingDataIfc.CodedMaxValue.GetValue(ecuCoding);
                if (val is double)
                    return DoubleToString((double)val);
                return CommonDMChecker.GetParameterValue<string,object>(ecuCoding, kMatrixCodingDataIfc.CodedMaxValue);
            }
        }

        /// <summary>
        /// Gets interval type for the upper value of the signal
        /// </summary>
        private string CodedMaxValueIntervalType
        {
            get
            {
                    return CommonDMChecker.GetParameterValue<string, EIntervalType?>(ecuCoding, kMatrixCodingDataIfc.CodedMaxValueIntervalType);
            }
        }
        /// <summary>
        /// Gets lower limit of the coded signal
        /// </summary>
        private string CodedMinValue
        {
            get
            {
                var val = kMatrixCodingDataIfc.CodedMinValue.GetValue(ecuCoding);
                if (val is double)
                    return DoubleToString((double)val);
                return CommonDMChecker.GetParameterValue<string, object>(ecuCoding, kMatrixCodingDataIfc.CodedMinValue);
            }
        }

        /// <summary>
        /// Gets lower limit interval type of the coded signal
        /// </summary>
        private string CodedMinValueIntervalType
        {
            get { return CommonDMChecker.GetParameterValue<string, EIntervalType?>(ecuCoding, kMatrixCodingDataIfc.CodedMinValueIntervalType); }
        }

        /// <summary>
        /// Hides the calculated invalid value unless the data model marks it as correct.
        /// </summary>
        private string CodedInvalidValue { get { return InvalidValueCorrectness ? CalculatedCodedInvalidValue : null; } }

         /// <summary>
        /// Calculates the coded invalid value of the signal.
        /// </summary>
        private string CalculatedCodedInvalidValue
        {
            get
            {
                return CommonDMChecker.GetParameterValue<string,object>(ecuCoding, kMatrixCodingDataIfc.CalculatedCodedInvalidValue);
            }
        }

        /// <summary>
        /// Returns if the calculated coded invalid value is correct
        /// </summary>
        private bool InvalidValueCorrectness
        {
            get { return kMatrixCodingDataIfc.InvalidValueCorrectness.GetValue(ecuCoding).Value; }
        }

      
        /// <summary>
        /// Returns true, if there are constraints defined for the
        /// unprecise physical data range of the signal and its invalid value. <br/>
        /// In this case this provider defines an Compu Method for the specified signal
        /// </summary>
        private bool HasPhysConstraints
        {
            // This depends only on whether the physical data type is usable, not on whether any
            // physical limit is set. The physical block in GetCompuMethod can therefore be entered
            // with all limits null.
            get { return IsPhysicalDataTypeUsable; }
        }

        /// <summary>
        /// Returns if the INVALIDVALANDRANGE shall be written out
        /// </summary>
        private bool IsPhysicalDataTypeUsable
        {
            get { return kMatrixCodingDataIfc.IsPhysicalDataTypeUsable.GetValue(ecuCoding).Value; }
        }

        /// <summary>
        /// Gets upper limit interval type of the physical signal
        /// </summary>
        private string PhysicalMaxValueIntervalType
        {
            get
            {
                // Each physical getter returns null when the physical data type is not usable, so
                // no physical limits leak into the output.
                return !IsPhysicalDataTypeUsable
                           ? null
                           : CommonDMChecker.GetParameterValue<string, EIntervalType?>(ecuCoding, kMatrixCodingDataIfc.PhysicalMaxValueIntervalType);
            }
        }

      
        /// <summary>
        /// Gets upper value of the physical signal
        /// </summary>
        private string PhysicalMaxValue
        {
            get
            {
                if (IsPhysicalDataTypeUsable)
                {
                    var val = kMatrixCodingDataIfc.PhysicalMaxValue.GetValue(ecuCoding);
                    if (val is double)
                        return DoubleToString((double)val);
                    return CommonDMChecker.GetParameterValue<string, object>(ecuCoding, kMatrixCodingDataIfc.PhysicalMaxValue);
                }
                return null;
            }
        }

        /// <summary>
        /// Gets lower limit of the physical signal
        /// </summary>
        private string PhysicalMinValue
        {
            get
            {
                if (IsPhysicalDataTypeUsable)
                {
                    var val = kMatrixCodingDataIfc.PhysicalMinValue.GetValue(ecuCoding);
                    if(val is double)
                        return DoubleToString((double)val);
                    return CommonDMChecker.GetParameterValue<string, object>(ecuCoding, kMatrixCodingDataIfc.PhysicalMinValue);
                }
                return null;
            }
        }
        /// <summary>
        /// Gets lower limit interval type of the physical signal
        /// </summary>
        private string PhysicalMinValueIntervalType
        {
            get
            {
                return !IsPhysicalDataTypeUsable
                           ? null
                           : CommonDMChecker.GetParameterValue<string, EIntervalType?>(ecuCoding, kMatrixCodingDataIfc.PhysicalMinValueIntervalType);
            }
        }

       /// <summary>
       /// Unlike the physical limits, the invalid value is always read through the generic string
       /// lookup, without the double formatting path.
       /// </summary>
       private string PhysicalInvalidValue
        {
            get {
                if (IsPhysicalDataTypeUsable)
                {
                        return CommonDMChecker.GetParameterValue<string, object>(ecuCoding, kMatrixCodingDataIfc.PhysInvalidValue);
                }
               return null;
            }
        }
        private string Unit
        {
            get
            {
               // Reads the unit display name; a null result leaves UNIT unset in GetCompuMethod.
               return CommonDMChecker.GetParameterValue<string>(ecuCoding, kMatrixCodingDataIfc.UnitDisplayName);
            }
        }

        private List<string> CompuNumerators
        {
            get
            {
                // Collects N0 and then N1 in that order, skipping missing ones. The order gives
                // their position in COMPU-NUMERATOR.
                if (IsPhysicalDataTypeUsable)
                {
                    var compunumerators = new List<string>();
                    compunumerators.InsertIfNotNull(CommonDMChecker.GetParameterValue<string>(ecuCoding, kMatrixCodingDataIfc.N0));
                    compunumerators.InsertIfNotNull(CommonDMChecker.GetParameterValue<string>(ecuCoding, kMatrixCodingDataIfc.N1));
                    // An empty list is reported as null, so callers only have to check for null.
                    if (compunumerators.Count > 0)
                   return compunumerators;
                }
                return null;
                
            }
        }

        private bool HasCompuNumerators
        {
            get
            {
                // Each access builds a fresh list from the data model.
                return CompuNumerators != null && CompuNumerators.Count > 0;
            }
        }

        /// <summary>
        /// Returns true, if coded or physical constraints are defined for the signal
        /// </summary>
        public bool IsValidCompuMethod
        {
            get
            {
                // Callers can use this to decide whether a CompuMethod is worth emitting for the
                // signal.
                return HasInternalConstraints || HasPhysConstraints;
            }
        }


        /// <summary>
        /// Gets the class, which represents a part of the XML
        /// </summary>
        public override object GetXMLRepresentation()
        {
            return GetCompuMethod(this);
        }

        /// <summary>
        /// Assembles the element in a fixed order: internal constraints, physical constraints,
        /// unit, then the internal-to-physical scale. Each part is assigned only when it has
        /// content.
        /// </summary>
        private static COMPUMETHOD GetCompuMethod(CompuMethodElementProvider compuMethodProvider)
        {
            // Category may be null, for example for SCALE_LINEAR_TAB_S; that null string goes to
            // ParseStringToEnum.
            var compuMethod = new COMPUMETHOD
            {
                SHORTNAME = compuMethodProvider.ShortName,
                CATEGORY = CommonHelper.ParseStringToEnum<COMPUMETHODCATEGORY>(compuMethodProvider.Category),
            };
            var scaleConstrs = new List<SCALECONSTRTYPESCALECONSTR>();
            var physConstrs = new List<SCALECONSTRTYPESCALECONSTR>();

            // The valid range uses the coded min and max with their own interval types. A side
            // with no limit is left out by CreateScaleConstraint.
            if (compuMethodProvider.HasInternalConstraints)
            {
                var constr = CreateScaleConstraint(compuMethodProvider.CodedMinValue.ConvertTo<double?>(),
                    CommonHelper.ParseStringToEnum<EINTERVALTYPEINTERVALTYPE>(compuMethodProvider.CodedMinValueIntervalType),
                    compuMethodProvider.CodedMaxValue.ConvertTo<double?>(),
                    CommonHelper.ParseStringToEnum<EINTERVALTYPEINTERVALTYPE>(compuMethodProvider.CodedMaxValueIntervalType),
                    SCALECONSTRTYPESCALECONSTRVALIDITY.VALID);
                scaleConstrs.InsertIfNotNull(constr);
                
                //INVALID value constraint
                if (compuMethodProvider.CodedInvalidValue != null)
                {
                    // The invalid value becomes a degenerate closed interval with NOTVALID
                    // validity. For example, a coded invalid value of 255 gives lower 255 CLOSED
                    // and upper 255 CLOSED.
                    var invalidRange = CreateScaleConstraint(
                        compuMethodProvider.CodedInvalidValue.ConvertTo<double?>(),
                        EINTERVALTYPEINTERVALTYPE.CLOSED,
                        compuMethodProvider.CodedInvalidValue.ConvertTo<double?>(),
                        EINTERVALTYPEINTERVALTYPE.CLOSED,
                        SCALECONSTRTYPESCALECONSTRVALIDITY.NOTVALID);
                    scaleConstrs.InsertIfNotNull(invalidRange);
                }
            }
            // INTERNALCONSTRS stays unset when no constraint was produced, for example when min
            // and max are both missing and there is no correct invalid value.
            if (scaleConstrs.CollectionIsNotNullOrEmpty())
            {
                compuMethod.INTERNALCONSTRS = scaleConstrs;
            }

            if (compuMethodProvider.HasPhysConstraints)
            {
                // Same structure as the internal constraints, but built from the physical limits,
                // which are null unless the physical data type is usable.
                var constr = CreateScaleConstraint(compuMethodProvider.PhysicalMinValue.ConvertTo<double?>(),
                    CommonHelper.ParseStringToEnum<EINTERVALTYPEINTERVALTYPE>(compuMethodProvider.PhysicalMinValueIntervalType),
                    compuMethodProvider.PhysicalMaxValue.ConvertTo<double?>(),
                    CommonHelper.ParseStringToEnum<EINTERVALTYPEINTERVALTYPE>(compuMethodProvider.PhysicalMaxValueIntervalType),
                    SCALECONSTRTYPESCALECONSTRVALIDITY.VALID);
                physConstrs.InsertIfNotNull(constr);
                //INVALIDVALANDRANGE:INVALIDVALUE
                if (compuMethodProvider.PhysicalInvalidValue != null)
                {
                    // Marks the single physical invalid value as a closed NOTVALID point interval,
                    // mirroring the coded invalid value.
                    var invalidRange = CreateScaleConstraint(
                        compuMethodProvider.PhysicalInvalidValue.ConvertTo<double?>(),
                        EINTERVALTYPEINTERVALTYPE.CLOSED,
                        compuMethodProvider.PhysicalInvalidValue.ConvertTo<double?>(),
                        EINTERVALTYPEINTERVALTYPE.CLOSED,
                        SCALECONSTRTYPESCALECONSTRVALIDITY.NOTVALID);
                    physConstrs.InsertIfNotNull(invalidRange);
                }
            }
            // When both physical limits and the invalid value are missing, the list stays empty
            // and PHYSCONSTRS is not written.
            if (physConstrs.CollectionIsNotNullOrEmpty())
            {
                compuMethod.PHYSCONSTRS = physConstrs;
            }

            if (compuMethodProvider.Unit != null)
            {
                compuMethod.UNIT = compuMethodProvider.Unit;
            }

            // Only a numerator is emitted, nested as COMPUINTERNALTOPHYS, then one COMPUSCALE,
            // then COMPURATIONALCOEFFS, then COMPUNUMERATOR; no denominator is set.
            if (compuMethodProvider.HasCompuNumerators)
            {
                var compuLinearScale = new COMPUMETHODCOMPUINTERNALTOPHYS();
                var compuscales = new List<COMPUMETHODCOMPUINTERNALTOPHYSCOMPUSCALE>();
                var compuscale = new COMPUMETHODCOMPUINTERNALTOPHYSCOMPUSCALE();
                var rationalCoeffs = new COMPUMETHODCOMPUINTERNALTOPHYSCOMPUSCALECOMPURATIONALCOEFFS();
                var compuNumerator = new COMPUMETHODCOMPUINTERNALTOPHYSCOMPUSCALECOMPURATIONALCOEFFSCOMPUNUMERATOR();

                // Reads CompuNumerators again, which builds a new list, and copies it into the
                // array the XML item expects.
                compuNumerator.Items = compuMethodProvider.CompuNumerators.ToArray();
                rationalCoeffs.COMPUNUMERATOR = compuNumerator;
                compuscale.Item = rationalCoeffs;
                compuscales.Add(compuscale);
                compuLinearScale.COMPUSCALES = compuscales;
                compuMethod.COMPUINTERNALTOPHYS = compuLinearScale;
            }
            return compuMethod;
        }

        private static SCALECONSTRTYPESCALECONSTR CreateScaleConstraint(double? lowerLimit,
            EINTERVALTYPEINTERVALTYPE lowIntervalType,
            double? upperLimit,
            EINTERVALTYPEINTERVALTYPE upperIntervalType,
            SCALECONSTRTYPESCALECONSTRVALIDITY validity)
        {
            // Returns null when neither limit is present, so no empty constraint object is
            // created. The result is passed to InsertIfNotNull.
            if (!lowerLimit.HasValue && !upperLimit.HasValue)
                return null;
            var scale = new SCALECONSTRTYPESCALECONSTR();
            scale.VALIDITY = validity;
            // Each limit is written independently, so a half-open range such as a lower limit only
            // is possible.
            if(lowerLimit.HasValue)
            {
                var lowerLimitType = new EINTERVALTYPE();
                lowerLimitType.Value = lowerLimit.Value;
                lowerLimitType.INTERVALTYPE = lowIntervalType;
                scale.LOWERLIMIT = lowerLimitType;
            }
            if(upperLimit.HasValue)
            {
                var upperLimitType = new EINTERVALTYPE();
                upperLimitType.Value = upperLimit.Value;
                upperLimitType.INTERVALTYPE = upperIntervalType;
                scale.UPPERLIMIT = upperLimitType;
            }
            return scale;
        }

        private static string DoubleToString(double value)
        {
            // The round-trip "R" format with invariant culture keeps enough digits to parse back
            // to the same double. For example, 0.1 gives "0.1" and 1e-5 gives "1E-05".
            return value.ToString("R", CultureInfo.InvariantCulture);
        }

        private static string GetInternalId(IObjectBase ecuCoding, BDASAccessors bdasAccessors)
        {
            // Appends "CompuMethod1" to the coding's FIBEX id. The result is handed to the base
            // constructor, and ShortName returns Id.
            return bdasAccessors.KMatrixCodingIfc.Data.FibexId.GetValue(ecuCoding) + "CompuMethod1";
        }
    }
}
