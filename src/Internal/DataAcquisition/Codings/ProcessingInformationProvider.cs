/*
 * Builds the list of signal codings (coded type, value ranges and value texts) for the
 * processing-information part of an XML configuration. The constructor collects the codings of the
 * K-Matrix signals behind configured bus signals through CodingElementProvider and keys them by
 * ID, keeping the first coding for each ID. Internal codings are built lazily by
 * GetInternalCodingId, at most one per enum value, under an ID made from the enum name and a
 * configuration postfix plus a number when it clashes with an external ID. GetXMLRepresentation
 * merges both sets sorted by short name, so internal codings must be requested before it is called
 * to be included. The CRC algorithm dictionary is kept by reference and read only when the CRC
 * coding is built.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using System.Text;

using TorneTec.Hbc.Data;

using torneTec.Bus.Common.BusDataAccessSupporter.Interfaces.FlexRayDataModel;

using torneTec.FlexRayMM.ExpSwCfgFileGenerator.Internal.Interfaces;
using torneTec.FlexRayMM.ExpSwCfgFileGenerator.XMLDataLayer;

namespace torneTec.FlexRayMM.ExpSwCfgFileGenerator.Internal.DataAcquisition.Codings
{
    /// <summary>
    /// Provides coding and processing information.
    /// </summary>
    internal class ProcessingInformationProvider : IProcessingInformationProvider, IXMLElementProvider
    {

        #region Members

        /// <summary>
        /// Contains the external codings with their IDs as keys.
        /// </summary>
        private readonly IDictionary<string, CODINGTYPE> externalCodings;

        /// <summary>
        /// Contains the internal codings with their IDs as keys.
        /// </summary>
        private readonly IDictionary<EInternalCoding, CODINGTYPE> internalCodings;

        /// <summary>
        /// Contains the CRC algorithm names as value and its identifier as key. 
        /// </summary>
        private readonly IDictionary<int, string> crcAlgs;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes the object.
        /// </summary>
        /// <param name="bdasAccessors">BDAS accessors of the signal related BDAS.</param>
        /// <param name="crcAlgs">CRC algorithm names with their identifiers as keys.</param>
        public ProcessingInformationProvider(BDASAccessors bdasAccessors, IDictionary<int, string> crcAlgs)
        {
            // Both dictionaries must exist before CreateExternalCodings runs, because it fills
            // externalCodings; internalCodings starts empty and is filled only through
            // GetInternalCodingId.
            this.externalCodings = new Dictionary<string, CODINGTYPE>();
            this.internalCodings = new Dictionary<EInternalCoding, CODINGTYPE>();
            // The dictionary is stored by reference. Its keys and names are read only when
            // CODING_CRC_ALGS is first built, so changes made to it before that point show up in
            // the coding.
            this.crcAlgs = crcAlgs;
            // External codings are complete once the constructor returns; GenerateInternalCodingId
            // checks new IDs against them, so they must exist before any internal coding is
            // requested.
            this.CreateExternalCodings(bdasAccessors);
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Builds an ID from the enum name plus the configuration postfix and appends an increasing
        /// number until it no longer matches an external coding ID. Example: if the external
        /// codings already hold the base ID and the base ID followed by 1, the loop tries base,
        /// base1, base2 and returns base2. Only external IDs are checked; internal IDs stay
        /// distinct because each enum value gets a single entry in internalCodings.
        /// </summary>
        private string GenerateInternalCodingId(EInternalCoding codingType)
        {
            string generatedId;        // totaly unique id for coding
            string codingId;           // coding id with or without collision postfix
            string collisionPostfix;   // postfix for collision

            // The postfix is appended directly to the enum name, so the base ID reads as the enum
            // name followed by the configuration postfix.
            generatedId = codingType.ToString() +
                Internal.DataAcquisition.Common.GlobalIdManager.ConfigIdAsPostfix;

            // check for id matching
            codingId = generatedId;
            collisionPostfix = string.Empty;

            // external codings must be checked because it is not ensured
            // that external codings use another ids
            int i = 0;
            // Without a clash the loop body never runs and the base ID is returned unchanged.
            while (this.externalCodings.ContainsKey(codingId))
            {
                i++;
                collisionPostfix = i.ToString();
                codingId = generatedId + collisionPostfix;
            }
            // exists no more collisions

            return codingId;
        }

        /// <summary>
        /// Builds the coding for one internal coding type. Most cases follow one pattern: valid and
        /// not-valid internal ranges as scale constraints, one compu scale per named value, one
        /// compu method holding both, and a 32-bit unsigned coded type. An enum value without a
        /// case returns the bare coding created at the start, which holds only ID and short name.
        /// </summary>
        private CODINGTYPE CreateInternalCoding(EInternalCoding codingType, string id)
        {
            double[] scaleConstraintRange;

            // Serves as the result for enum values without a case; every case below replaces it
            // with a fresh coding from CreateCoding.
            CODINGTYPE coding = new CODINGTYPE();
            coding.ID = id;
            coding.SHORTNAME = id;

            // for phys and internal representation
            List<SCALECONSTRTYPESCALECONSTR> scaleConstraints;
            // The constraint and scale lists are shared by all cases; only one case runs per call,
            // so each case starts with empty lists.
            scaleConstraints = new List<SCALECONSTRTYPESCALECONSTR>();

            List<COMPUMETHODCOMPUINTERNALTOPHYSCOMPUSCALE> compuScales;
            compuScales = new List<COMPUMETHODCOMPUINTERNALTOPHYSCOMPUSCALE>();

            // for both computation methods
            COMPUMETHOD compuMethod;
            List<COMPUMETHOD> compuMethods;
            switch (codingType)
            {
                // Plain 8-bit unsigned value with no compu method, so no ranges or texts are
                // attached.
                case EInternalCoding.CODING_UINT8_FULL:
                    coding = CreateCoding(id, id,
                        PHYSICALTYPEBASEDATATYPE.A_UINT8,
                        null,
                        null,
                        8);
                    break;

                case EInternalCoding.CODING_UINT32_TRUE_FALSE:
                    // Ranges are flat pairs of closed limits: here 0..1 is valid and
                    // 2..UInt32.MaxValue is not, which together cover the whole unsigned 32-bit
                    // range.
                    scaleConstraintRange = new double[] { 0d, 1d };
                    InsertScaleConstraints(scaleConstraintRange,
                        SCALECONSTRTYPESCALECONSTRVALIDITY.VALID, scaleConstraints);

                    scaleConstraintRange = new double[] { 2d, UInt32.MaxValue };
                    InsertScaleConstraints(scaleConstraintRange,
                        SCALECONSTRTYPESCALECONSTRVALIDITY.NOTVALID, scaleConstraints);

                    // bool.ToString yields "False" and "True", so values 0 and 1 carry those
                    // texts.
                    InsertClosedCompuScale(false.ToString(), 0, 0, compuScales);
                    InsertClosedCompuScale(true.ToString(), 1, 1, compuScales);

                    // Physical constraints are passed as null; only the internal value ranges are
                    // set on the compu method.
                    compuMethod = CreateCompuMethod(id,
                        COMPUMETHODCATEGORY.TEXTTABLE,
                        null,
                        scaleConstraints,
                        compuScales);

                    compuMethods = new List<COMPUMETHOD>();
                    compuMethods.Add(compuMethod);

                    coding = CreateCoding(id, id,
                        PHYSICALTYPEBASEDATATYPE.A_UINT32,
                        null,
                        compuMethods,
                        32);
                    break;

                case EInternalCoding.CODING_UINT32_FULL:
                    // Full 32-bit unsigned range with neither constraints nor compu method.
                    coding = CreateCoding(id, id,
                        PHYSICALTYPEBASEDATATYPE.A_UINT32,
                        null,
                        null,
                        32);
                    break;

                // Same ranges as the true/false coding, but with the IDENTICAL category and no
                // compu scales, so values 0 and 1 stay numbers without texts.
                case EInternalCoding.CODING_UINT32_0_1:
                    // Scale constraits for internal representation
                    scaleConstraintRange = new double[] { 0d, 1d };
                    InsertScaleConstraints(scaleConstraintRange,
                        SCALECONSTRTYPESCALECONSTRVALIDITY.VALID, scaleConstraints);

                    scaleConstraintRange = new double[] { 2d, UInt32.MaxValue };
                    InsertScaleConstraints(scaleConstraintRange,
                        SCALECONSTRTYPESCALECONSTRVALIDITY.NOTVALID, scaleConstraints);

                    // compu method
                    compuMethod = CreateCompuMethod(id,
                        COMPUMETHODCATEGORY.IDENTICAL,
                        null,
                        scaleConstraints,
                        null);

                    compuMethods = new List<COMPUMETHOD>();
                    compuMethods.Add(compuMethod);

                    coding = CreateCoding(id, id,
                        PHYSICALTYPEBASEDATATYPE.A_UINT32,
                        null,
                        compuMethods,
                        32);
                    break;

                case EInternalCoding.CODING_TX_VALIDITY_1:
                    // Two single valid values, 0 and 4; the not-valid pairs 1..3 and
                    // 5..UInt32.MaxValue fill the gaps, so every 32-bit value falls in exactly one
                    // range.
                    scaleConstraintRange = new double[] { 0, 0, 4, 4 };
                    InsertScaleConstraints(scaleConstraintRange,
                        SCALECONSTRTYPESCALECONSTRVALIDITY.VALID, scaleConstraints);

                    scaleConstraintRange = new double[] { 1, 3, 5, UInt32.MaxValue };
                    InsertScaleConstraints(scaleConstraintRange,
                        SCALECONSTRTYPESCALECONSTRVALIDITY.NOTVALID, scaleConstraints);

                    // Only the valid values get a text; not-valid values are covered by a range
                    // but carry no label.
                    InsertClosedCompuScale("Valid", 0, 0, compuScales);
                    InsertClosedCompuScale("Not Valid", 4, 4, compuScales);

                    compuMethod = CreateCompuMethod(id,
                        COMPUMETHODCATEGORY.TEXTTABLE,
                        null,
                        scaleConstraints,
                        compuScales);

                    compuMethods = new List<COMPUMETHOD>();
                    compuMethods.Add(compuMethod);

                    coding = CreateCoding(id, id,
                        PHYSICALTYPEBASEDATATYPE.A_UINT32,
                        null,
                        compuMethods,
                        32);
                    break;

                case EInternalCoding.CODING_SOURCE_SWITCH_SIGNAL_2:
                    // Valid ranges 0..2, 8..8 and 12..12; not valid 3..7, 9..11 and
                    // 13..UInt32.MaxValue. Each of the five texts below sits on a single value
                    // inside a valid range.
                    scaleConstraintRange = new double[] { 0, 2, 8, 8, 12, 12 };
                    InsertScaleConstraints(scaleConstraintRange,
                        SCALECONSTRTYPESCALECONSTRVALIDITY.VALID, scaleConstraints);

                    scaleConstraintRange = new double[] { 3, 7, 9, 11, 13, UInt32.MaxValue };
                    InsertScaleConstraints(scaleConstraintRange,
                        SCALECONSTRTYPESCALECONSTRVALIDITY.NOTVALID, scaleConstraints);

                    InsertClosedCompuScale("SL", 0, 0, compuScales);
                    InsertClosedCompuScale("TRC", 1, 1, compuScales);
                    InsertClosedCompuScale("Alive Counter", 2, 2, compuScales);
                    InsertClosedCompuScale("TRC Dynamic", 8, 8, compuScales);
                    // 0x0C is 12, the last valid single value of this coding.
                    InsertClosedCompuScale("Dynamic Alive Counter stop", 0x0C, 0x0C, compuScales);

                    compuMethod = CreateCompuMethod(id,
                        COMPUMETHODCATEGORY.TEXTTABLE,
                        null,
                        scaleConstraints,
                        compuScales);

                    compuMethods = new List<COMPUMETHOD>();
                    compuMethods.Add(compuMethod);

                    coding = CreateCoding(id, id,
                        PHYSICALTYPEBASEDATATYPE.A_UINT32,
                        null, compuMethods, 32);
                    break;

                case EInternalCoding.CODING_SOURCE_SWITCH_SIGNAL_1:
                    // Like the 2 variant without the alive counter and dynamic stop values: valid
                    // 0..1 and 8..8, not valid 2..7 and 9..UInt32.MaxValue.
                    scaleConstraintRange = new double[] { 0, 1, 8, 8 };
                    InsertScaleConstraints(scaleConstraintRange,
                        SCALECONSTRTYPESCALECONSTRVALIDITY.VALID, scaleConstraints);

                    scaleConstraintRange = new double[] { 0x02, 0x07, 0x09, UInt32.MaxValue };
                    InsertScaleConstraints(scaleConstraintRange,
                        SCALECONSTRTYPESCALECONSTRVALIDITY.NOTVALID, scaleConstraints);

                    InsertClosedCompuScale("SL", 0, 0, compuScales);
                    InsertClosedCompuScale("TRC", 1, 1, compuScales);
                    InsertClosedCompuScale("TRC Dynamic", 8, 8, compuScales);

                    compuMethod = CreateCompuMethod(id,
                        COMPUMETHODCATEGORY.TEXTTABLE,
                        null,
                        scaleConstraints,
                        compuScales);

                    compuMethods = new List<COMPUMETHOD>();
                    compuMethods.Add(compuMethod);

                    coding = CreateCoding(id, id,
                        PHYSICALTYPEBASEDATATYPE.A_UINT32,
                        null, compuMethods, 32);
                    break;

                case EInternalCoding.CODING_SOURCE_SWITCH_1:
                    // Two states only: 0 and 1 are valid, everything from 2 upwards is not.
                    scaleConstraintRange = new double[] { 0, 1 };
                    InsertScaleConstraints(scaleConstraintRange,
                        SCALECONSTRTYPESCALECONSTRVALIDITY.VALID, scaleConstraints);

                    scaleConstraintRange = new double[] { 2, UInt32.MaxValue };
                    InsertScaleConstraints(scaleConstraintRange,
                        SCALECONSTRTYPESCALECONSTRVALIDITY.NOTVALID, scaleConstraints);

                    InsertClosedCompuScale("SL", 0, 0, compuScales);
                    InsertClosedCompuScale("TRC", 1, 1, compuScales);

                    compuMethod = CreateCompuMethod(id,
                        COMPUMETHODCATEGORY.TEXTTABLE,
                        null,
                        scaleConstraints,
                        compuScales);

                    compuMethods = new List<COMPUMETHOD>();
                    compuMethods.Add(compuMethod);

                    coding = CreateCoding(id, id,
                        PHYSICALTYPEBASEDATATYPE.A_UINT32,
                        null, compuMethods, 32);
                    break;

                case EInternalCoding.CODING_SIGNAL_STATUS_1:
                    // Bit-field text table: each text has a mask that selects one flag bit out of
                    // the lower 4 used bits. 0..0x0F is the valid range.
                    scaleConstraintRange = new double[] { 0, 0x000F };
                    InsertScaleConstraints(scaleConstraintRange,
                        SCALECONSTRTYPESCALECONSTRVALIDITY.VALID, scaleConstraints);

                    scaleConstraintRange = new double[] { 0x0010, UInt32.MaxValue };
                    InsertScaleConstraints(scaleConstraintRange,
                        SCALECONSTRTYPESCALECONSTRVALIDITY.NOTVALID, scaleConstraints);

                    // Masks have 32 characters with the highest bit position first.
                    // CreateBitMask(32, 1, 0) clears the last character and then sets it again for
                    // position 0, which yields 32 ones. CreateBitMask(32, 4, 2) yields 28 ones
                    // followed by 0100, because the last four characters are cleared and only
                    // position 2 is set again.
                    InsertClosedCompuScale("No error", 0, 0, compuScales,
                        CreateBitMask(32, 1, 0));
                    // Each error text pairs a mask with one of the four used bits set and a value
                    // equal to that bit's weight: bit 0 is 1, bit 1 is 2, bit 2 is 4 and bit 3 is
                    // 8.
                    InsertClosedCompuScale("Access error", 1, 1, compuScales,
                        CreateBitMask(32, 4, 0));

                    InsertClosedCompuScale("Signal is not received", 2, 2, compuScales,
                        CreateBitMask(32, 4, 1));
                    InsertClosedCompuScale("Signal is invalid", 4, 4, compuScales,
                        CreateBitMask(32, 4, 2));
                    InsertClosedCompuScale("Software CRC calculation error", 8, 8, compuScales,
                        CreateBitMask(32, 4, 3));

                    compuMethod = CreateCompuMethod(id,
                        COMPUMETHODCATEGORY.BITFIELDTEXTTABLE,
                        null,
                        scaleConstraints,
                        compuScales);

                    compuMethods = new List<COMPUMETHOD>();
                    compuMethods.Add(compuMethod);

                    coding = CreateCoding(id, id,
                        PHYSICALTYPEBASEDATATYPE.A_UINT32,
                        null, compuMethods, 32);
                    break;

                case EInternalCoding.CODING_PDU_CRC_STATUS:
                    // Three states 0..2 are valid; 3 and above are not.
                    scaleConstraintRange = new double[] { 0, 2 };
                    InsertScaleConstraints(scaleConstraintRange,
                        SCALECONSTRTYPESCALECONSTRVALIDITY.VALID, scaleConstraints);

                    scaleConstraintRange = new double[] { 3, UInt32.MaxValue };
                    InsertScaleConstraints(scaleConstraintRange,
                        SCALECONSTRTYPESCALECONSTRVALIDITY.NOTVALID, scaleConstraints);

                    InsertClosedCompuScale("CRC calculation ok", 0, 0, compuScales);
                    InsertClosedCompuScale("CRC calculation not ok", 1, 1, compuScales);
                    InsertClosedCompuScale("CRC not calculated yet", 2, 2, compuScales);

                    compuMethod = CreateCompuMethod(id,
                        COMPUMETHODCATEGORY.TEXTTABLE,
                        null,
                        scaleConstraints,
                        compuScales);

                    compuMethods = new List<COMPUMETHOD>();
                    compuMethods.Add(compuMethod);

                    coding = CreateCoding(id, id,
                        PHYSICALTYPEBASEDATATYPE.A_UINT32,
                        null, compuMethods, 32);
                    break;

                case EInternalCoding.CODING_PDU_ERROR_STATUS_1:
                    // Seven flag bits: valid values 0..0x7F (0..127), everything from 0x80 (128)
                    // upwards is not valid.
                    scaleConstraintRange = new double[] { 0, 0x007F };
                    InsertScaleConstraints(scaleConstraintRange,
                        SCALECONSTRTYPESCALECONSTRVALIDITY.VALID, scaleConstraints);

                    scaleConstraintRange = new double[] { 0x0080, UInt32.MaxValue };
                    InsertScaleConstraints(scaleConstraintRange,
                        SCALECONSTRTYPESCALECONSTRVALIDITY.NOTVALID, scaleConstraints);

                    // Same mask scheme as the signal status coding but with 7 used bits:
                    // CreateBitMask(32, 7, 3) gives 25 ones followed by 0001000, and the value 8
                    // is the weight of bit 3.
                    InsertClosedCompuScale("No error", 0, 0, compuScales,
                        CreateBitMask(32, 1, 0));
                    InsertClosedCompuScale("Communication controller (CC) synchronization error", 1, 1, compuScales,
                        CreateBitMask(32, 7, 0));
                    InsertClosedCompuScale("Buffer access error", 2, 2, compuScales,
                        CreateBitMask(32, 7, 1));
                    InsertClosedCompuScale("Boundary violation", 4, 4, compuScales,
                        CreateBitMask(32, 7, 2));
                    InsertClosedCompuScale("Syntax error", 8, 8, compuScales,
                        CreateBitMask(32, 7, 3));
                    InsertClosedCompuScale("Content error", 16, 16, compuScales,
                        CreateBitMask(32, 7, 4));
                    InsertClosedCompuScale("Empty slot", 32, 32, compuScales,
                        CreateBitMask(32, 7, 5));
                    InsertClosedCompuScale("Software CRC calculation error", 64, 64, compuScales,
                        CreateBitMask(32, 7, 6));

                    compuMethod = CreateCompuMethod(id,
                        COMPUMETHODCATEGORY.BITFIELDTEXTTABLE,
                        null,
                        scaleConstraints,
                        compuScales);

                    compuMethods = new List<COMPUMETHOD>();
                    compuMethods.Add(compuMethod);

                    coding = CreateCoding(id, id,
                        PHYSICALTYPEBASEDATATYPE.A_UINT32,
                        null, compuMethods, 32);
                    break;

                case EInternalCoding.CODING_NULLFRAME_STATUS_1:
                    // Two states, null frame not received (0) and received (1); 2 and above are
                    // not valid.
                    scaleConstraintRange = new double[] { 0, 1 };
                    InsertScaleConstraints(scaleConstraintRange,
                        SCALECONSTRTYPESCALECONSTRVALIDITY.VALID, scaleConstraints);

                    scaleConstraintRange = new double[] { 2, UInt32.MaxValue };
                    InsertScaleConstraints(scaleConstraintRange,
                        SCALECONSTRTYPESCALECONSTRVALIDITY.NOTVALID, scaleConstraints);

                    InsertClosedCompuScale("Null frame not received", 0, 0, compuScales);
                    InsertClosedCompuScale("Null frame received", 1, 1, compuScales);

                    compuMethod = CreateCompuMethod(id,
                        COMPUMETHODCATEGORY.TEXTTABLE,
                        null,
                        scaleConstraints,
                        compuScales);

                    compuMethods = new List<COMPUMETHOD>();
                    compuMethods.Add(compuMethod);

                    coding = CreateCoding(id, id,
                        PHYSICALTYPEBASEDATATYPE.A_UINT32,
                        null, compuMethods, 32);
                    break;

                case EInternalCoding.CODING_AC_RUNTIME_BEHAVIOR_1:
                    // Three run modes 0..2 are valid; 3 and above are not.
                    scaleConstraintRange = new double[] { 0, 2 };
                    InsertScaleConstraints(scaleConstraintRange,
                        SCALECONSTRTYPESCALECONSTRVALIDITY.VALID, scaleConstraints);

                    scaleConstraintRange = new double[] { 3, UInt32.MaxValue };
                    InsertScaleConstraints(scaleConstraintRange,
                        SCALECONSTRTYPESCALECONSTRVALIDITY.NOTVALID, scaleConstraints);

                    InsertClosedCompuScale("Run", 0, 0, compuScales);
                    InsertClosedCompuScale("Run if activated", 1, 1, compuScales);
                    InsertClosedCompuScale("Stop", 2, 2, compuScales);

                    compuMethod = CreateCompuMethod(id,
                        COMPUMETHODCATEGORY.TEXTTABLE,
                        null,
                        scaleConstraints,
                        compuScales);

                    compuMethods = new List<COMPUMETHOD>();
                    compuMethods.Add(compuMethod);

                    coding = CreateCoding(id, id,
                        PHYSICALTYPEBASEDATATYPE.A_UINT32,
                        null, compuMethods, 32);
                    break;

                case EInternalCoding.CODING_CRC_ALGS:

                    // Valid and not-valid ranges are derived from the CRC algorithm keys instead
                    // of fixed numbers; see GetScaleConstraintValues for a worked example. With an
                    // empty dictionary both arrays come back empty and InsertScaleConstraints
                    // throws ArgumentException.
                    scaleConstraintRange = GetScaleConstraintValues(true, this.crcAlgs.Keys);
                    InsertScaleConstraints(scaleConstraintRange,
                        SCALECONSTRTYPESCALECONSTRVALIDITY.VALID, scaleConstraints);

                    scaleConstraintRange = GetScaleConstraintValues(false, this.crcAlgs.Keys);
                     
                    InsertScaleConstraints(scaleConstraintRange,
                        SCALECONSTRTYPESCALECONSTRVALIDITY.NOTVALID, scaleConstraints);

                    // generate compu scales
                    foreach (KeyValuePair<int, string> item in this.crcAlgs)
                    {
                        // Each algorithm key becomes a single-value scale labelled with its name;
                        // the dictionary's enumeration order decides the order of the scales.
                        InsertClosedCompuScale(item.Value, item.Key, item.Key, compuScales);
                    }

                    compuMethod = CreateCompuMethod(id,
                        COMPUMETHODCATEGORY.TEXTTABLE,
                        null,
                        scaleConstraints,
                        compuScales);

                    compuMethods = new List<COMPUMETHOD>();
                    compuMethods.Add(compuMethod);

                    coding = CreateCoding(id, id,
                        PHYSICALTYPEBASEDATATYPE.A_UINT32,
                        null, compuMethods, 32);

                    break;

                case EInternalCoding.CODING_TM_1:
                    // Valid 0..1 and 99..99; not valid 2..98 and 100..UInt32.MaxValue, so the
                    // user-defined value 99 sits alone between two not-valid ranges.
                    scaleConstraintRange = new double[] { 0, 1 ,99 ,99 };
                    InsertScaleConstraints(scaleConstraintRange,
                        SCALECONSTRTYPESCALECONSTRVALIDITY.VALID, scaleConstraints);

                    scaleConstraintRange = new double[] { 2, 98, 100, UInt32.MaxValue };
                    InsertScaleConstraints(scaleConstraintRange,
                        SCALECONSTRTYPESCALECONSTRVALIDITY.NOTVALID, scaleConstraints);

                    InsertClosedCompuScale("False", 0, 0, compuScales);
                    InsertClosedCompuScale("True", 1, 1, compuScales);
                    InsertClosedCompuScale("User Defined", 99, 99, compuScales);

                    compuMethod = CreateCompuMethod(id,
                         COMPUMETHODCATEGORY.TEXTTABLE,
                         null,
                         scaleConstraints,
                         compuScales);

                    compuMethods = new List<COMPUMETHOD> { compuMethod };

                    coding = CreateCoding(id, id,
                        PHYSICALTYPEBASEDATATYPE.A_UINT32,
                        null, compuMethods, 32);
                    break;
            }
            return coding;
        }

        /// <summary>
        /// Provide contiguous boundaries
        /// </summary>
        /// <param name="getValidScaleConstraints">
        /// True to get the valid boundaries, false to get the not valid boundaries.
        /// </param>
        /// <param name="values">The valid values.</param>
        /// <returns>
        /// contiguous boundaries
        /// </returns>
        private static double[] GetScaleConstraintValues(bool getValidScaleConstraints, IEnumerable<int> values)
        {
            // Sorts the keys, builds every integer from 0 up to the largest key and removes the
            // keys from it to find the gaps; both lists are then folded into range pairs. Example:
            // keys 5, 1, 2 sort to 1, 2, 5 and leave the gaps 0, 3, 4; the valid result is [1, 2,
            // 5, 5] (1..2 and 5..5) and the not-valid result is [0, 0, 3, 4, 6, UInt32.MaxValue].
            List<double> scaleBoundaries = new List<double>();
            List<double> notScaleBoundaries = new List<double>();
            List<double> allBoundaries = new List<double>();

            foreach (int i in values)
            {
                allBoundaries.Add(i);
            }

            // ISW acts undefined when boundaries are missings, even if they are contiguous...
            allBoundaries.Sort();

            if (allBoundaries.Count > 0)
            {
                List<double> all = new List<double>();

                // The upper bound is inclusive, so the list runs from 0 through the largest key
                // and grows with that key's size.
                for (int i = 0; i <= allBoundaries[allBoundaries.Count - 1]; i++)
                {
                    all.Add(i);
                }

                foreach (double d in allBoundaries)
                {
                    int j = (int)d;
                    // Each non-negative key removes its single matching entry from the 0..max
                    // sequence; a negative key matches nothing and leaves the list unchanged.
                    all.Remove(j);
                }
                
                scaleBoundaries = GetConsecutiveBoundaries(allBoundaries);
                // When the keys start at 0 with no gaps, the gap list is empty here and the
                // not-valid result holds only the range above the largest key. Example: keys 0 and
                // 1 give the not-valid result [2, UInt32.MaxValue].
                notScaleBoundaries = GetConsecutiveBoundaries(all);
                // Closes the not-valid list with the top range, from the largest key plus one up
                // to UInt32.MaxValue.
                notScaleBoundaries.Add(allBoundaries[allBoundaries.Count - 1] + 1);
                notScaleBoundaries.Add(UInt32.MaxValue);
            }

            // With no keys both lists stay empty, so an empty array comes back for either choice.
            if (getValidScaleConstraints)
            {
                return scaleBoundaries.ToArray();
            }

            return notScaleBoundaries.ToArray();
        }

        /// <summary>
        /// Provide contiguous boundaries
        /// </summary>
        /// <param name="values">values of boundaries</param>
        /// <returns>
        /// contiguous boundaries
        /// </returns>
        private static List<double> GetConsecutiveBoundaries(IList<double> values)
        {
            // Expects values sorted ascending. It walks the list keeping the previous value;
            // whenever the step to the next value exceeds 1, it closes the current run with the
            // previous value and opens a new run. The first value opens the first run and the last
            // value closes the last one, so the result is an even-length list of lower/upper
            // pairs. Example: 0, 3, 4 gives [0, 0, 3, 4]; a single value 7 gives [7, 7]; an empty
            // list gives an empty list.
            List<double> returningList = new List<double>();

            if (values.Count > 0)
            {
                double lower = values[0];
                double upper = values[0];
                double actual = values[0];
                returningList.Add(lower);

                foreach (double d in values)
                {
                    upper = actual;
                    // A step of exactly 1 continues the run; a repeated value (step 0) also does.
                    if (d - actual > 1)
                    {
                        lower = d;
                        returningList.Add(upper);
                        returningList.Add(lower);
                    }
                    actual = d;
                }
                returningList.Add(values[values.Count - 1]);
            }

            return returningList;
        }

        /// <summary>
        /// Creates the instances for all signal related codings.
        /// </summary>
        /// <param name="bdasAccessors">BDAS accessors of the signal related BDAS.</param>
        private void CreateExternalCodings(BDASAccessors bdasAccessors)
        {
            IList<IObjectBase> kMatrixCodingList;
            // Only codings reached from configured signals are included; see GetUsedCodings.
            kMatrixCodingList = GetUsedCodings(bdasAccessors);

            foreach (IObjectBase kMatrixCoding in kMatrixCodingList)
            {
                CodingElementProvider codingProvider = new CodingElementProvider(
                    kMatrixCoding, bdasAccessors);

                // The provider's result is cast to CODINGTYPE; any other type throws
                // InvalidCastException here.
                CODINGTYPE coding = (CODINGTYPE)codingProvider.GetXMLRepresentation();

                // When two K-Matrix codings produce the same ID, the first one is kept and later
                // ones are dropped without notice; a plain Add would throw on the duplicate key.
                if (!this.externalCodings.ContainsKey(coding.ID))
                {
                    this.externalCodings.Add(coding.ID, coding);
                }
            }
        }

        /// <summary>
        /// Assembles a coding with a standard-length coded type of the given base type and bit
        /// length; a physical type and compu methods are attached only when given.
        /// </summary>
        private static CODINGTYPE CreateCoding(string shortName, string id,
            PHYSICALTYPEBASEDATATYPE codedDataType,
            PHYSICALTYPE physDataType,
            List<COMPUMETHOD> compuMethods,
            uint codedBitLength)
        {
            CODINGTYPE coding = new CODINGTYPE();

            coding.SHORTNAME = shortName;
            coding.ID = id;

            CODEDTYPE codedType = new CODEDTYPE();
            codedType.CATEGORY = CODEDTYPECATEGORY.STANDARDLENGTHTYPE;
            codedType.BASEDATATYPE = codedDataType;
            // Following the XmlSerializer Specified pattern, BASEDATATYPE is written only when
            // this flag is true.
            codedType.BASEDATATYPESpecified = true;
            // Items and ItemsElementName line up by index, so the single bit length entry is
            // tagged as BITLENGTH.
            codedType.Items = new uint[] { codedBitLength };
            codedType.ItemsElementName = new ItemsChoiceType[] { ItemsChoiceType.BITLENGTH };
            coding.CODEDTYPE = codedType;

            if (physDataType != null)
            {
                coding.PHYSICALTYPE = physDataType;
            }

            // A null or empty list leaves COMPUMETHODS unset instead of assigning an empty list.
            if (Internal.DataAcquisition.Common.CommonHelper.CollectionIsNotNullOrEmpty(
                compuMethods))
            {
                coding.COMPUMETHODS = compuMethods;
            }

            return coding;
        }

        #region CompuMethod
        /// <summary>
        /// Wraps constraints and scales in one compu method. Each collection is assigned only when
        /// it is non-null and non-empty, so callers can pass null for unused parts, as every caller
        /// here does for physical constraints and the IDENTICAL case does for scales.
        /// </summary>
        private static COMPUMETHOD CreateCompuMethod(string shortName,
            COMPUMETHODCATEGORY category,
            List<SCALECONSTRTYPESCALECONSTR> physConstraints,
            List<SCALECONSTRTYPESCALECONSTR> internalConstraints,
            List<COMPUMETHODCOMPUINTERNALTOPHYSCOMPUSCALE> compuScales)
        {
            COMPUMETHOD compuMethod = new COMPUMETHOD();

            compuMethod.SHORTNAME = shortName;
            compuMethod.CATEGORY = category;

            if (Internal.DataAcquisition.Common.CommonHelper.CollectionIsNotNullOrEmpty(
                physConstraints))
            {
                compuMethod.PHYSCONSTRS = physConstraints;
            }

            if (Internal.DataAcquisition.Common.CommonHelper.CollectionIsNotNullOrEmpty(
                internalConstraints))
            {
                compuMethod.INTERNALCONSTRS = internalConstraints;
            }

            if (Internal.DataAcquisition.Common.CommonHelper.CollectionIsNotNullOrEmpty(
                compuScales))
            {
                compuMethod.COMPUINTERNALTOPHYS =
                    new COMPUMETHODCOMPUINTERNALTOPHYS(compuScales);
            }

            return compuMethod;
        }

        /// <summary>
        /// Returns null when neither limit is given; otherwise it sets only the limits that have
        /// values, each with its own interval type, and always sets the validity.
        /// </summary>
        private static SCALECONSTRTYPESCALECONSTR
            CreateScaleConstraint(double? lowerLimit, EINTERVALTYPEINTERVALTYPE lowIntervalType,
            double? upperLimit, EINTERVALTYPEINTERVALTYPE upperIntervalType,
            SCALECONSTRTYPESCALECONSTRVALIDITY validity)
        {
            if (lowerLimit == null && upperLimit == null)
            {
                return null;
            }

            SCALECONSTRTYPESCALECONSTR scaleConstraint =
                new SCALECONSTRTYPESCALECONSTR();

            scaleConstraint.VALIDITY = validity;

            if (lowerLimit != null)
            {
                EINTERVALTYPE lowerEIntervalType = new EINTERVALTYPE();
                lowerEIntervalType.Value = lowerLimit.Value;
                lowerEIntervalType.INTERVALTYPE = lowIntervalType;
                scaleConstraint.LOWERLIMIT = lowerEIntervalType;
            }

            if (upperLimit != null)
            {
                EINTERVALTYPE upperEIntervalType = new EINTERVALTYPE();
                upperEIntervalType.Value = upperLimit.Value;
                upperEIntervalType.INTERVALTYPE = upperIntervalType;
                scaleConstraint.UPPERLIMIT = upperEIntervalType;
            }

            return scaleConstraint;
        }

        /// <summary>
        /// Both limits are always passed as values, so this never takes the null path of
        /// CreateScaleConstraint.
        /// </summary>
        private static SCALECONSTRTYPESCALECONSTR CreateClosedScaleConstraint(
            double lowerLimit, double upperLimit,
            SCALECONSTRTYPESCALECONSTRVALIDITY validity)
        {
            return CreateScaleConstraint(lowerLimit, EINTERVALTYPEINTERVALTYPE.CLOSED,
                upperLimit, EINTERVALTYPEINTERVALTYPE.CLOSED, validity);
        }

        /// <summary>
        /// Turns a flat array of lower/upper pairs into closed constraints with one validity. The
        /// length must be even and at least 2, otherwise ArgumentException is thrown, which also
        /// covers an empty array. Example: { 0, 0, 4, 4 } yields the ranges 0..0 and 4..4.
        /// </summary>
        private static void InsertScaleConstraints(double[] ranges,
            SCALECONSTRTYPESCALECONSTRVALIDITY validity,
            ICollection<SCALECONSTRTYPESCALECONSTR> list)
        {
            if (ranges.Length < 2 || ranges.Length % 2 != 0)
            {
                throw new ArgumentException("Number of elements must be equal.", "ranges");
            }

            for (int i = 0; i < ranges.Length; i += 2)
            {
                SCALECONSTRTYPESCALECONSTR constraint =
                    CreateClosedScaleConstraint(ranges[i], ranges[i + 1], validity);

                // Contains uses the element type's Equals; a constraint that counts as equal to
                // one already in the list is not added a second time.
                if (!list.Contains(constraint))
                {
                    list.Add(constraint);
                }
            }
        }

        /// <summary>
        /// Builds a scale over one interval with the given output value; the mask is set only when
        /// one is passed, so plain text-table scales carry none.
        /// </summary>
        private static COMPUMETHODCOMPUINTERNALTOPHYSCOMPUSCALE
            CreateCompuScale(object itemValue,
            double lowerLimit, EINTERVALTYPEINTERVALTYPE lowIntervalType,
            double upperLimit, EINTERVALTYPEINTERVALTYPE upperIntervalType,
            string bitmask)
        {
            COMPUMETHODCOMPUINTERNALTOPHYSCOMPUSCALE compuScale =
                new COMPUMETHODCOMPUINTERNALTOPHYSCOMPUSCALE();

            EINTERVALTYPE lowerEIntervalType = new EINTERVALTYPE();
            lowerEIntervalType.Value = lowerLimit;
            lowerEIntervalType.INTERVALTYPE = lowIntervalType;
            compuScale.LOWERLIMIT = lowerEIntervalType;

            EINTERVALTYPE upperEIntervalType = new EINTERVALTYPE();
            upperEIntervalType.Value = upperLimit;
            upperEIntervalType.INTERVALTYPE = upperIntervalType;
            compuScale.UPPERLIMIT = upperEIntervalType;

            compuScale.Item = itemValue;

            if (bitmask != null)
            {
                compuScale.MASK = bitmask;
            }

            return compuScale;
        }

        private static COMPUMETHODCOMPUINTERNALTOPHYSCOMPUSCALE
            CreateClosedCompuScale(string itemValue, double lowerLimit, double upperLimit, string bitmask)
        {
            // The text is wrapped in a COMPUCONST holding a one-item array, and both limits are
            // closed, so lower 4 and upper 4 match exactly the value 4.
            return CreateCompuScale(
                new COMPUMETHODCOMPUINTERNALTOPHYSCOMPUSCALECOMPUCONST()
                { Items = new object[] { itemValue } },
                lowerLimit, EINTERVALTYPEINTERVALTYPE.CLOSED,
                upperLimit, EINTERVALTYPEINTERVALTYPE.CLOSED, bitmask);
        }

        /// <summary>
        /// Overload for plain text tables; it passes a null mask, so MASK stays unset.
        /// </summary>
        private static void InsertClosedCompuScale(string value, double lowerLimit,
            double upperLimit, ICollection<COMPUMETHODCOMPUINTERNALTOPHYSCOMPUSCALE> compuScales)
        {
            COMPUMETHODCOMPUINTERNALTOPHYSCOMPUSCALE compuScale =
                CreateClosedCompuScale(value, lowerLimit, upperLimit, null);

            if (!compuScales.Contains(compuScale))
            {
                compuScales.Add(compuScale);
            }
        }

        /// <summary>
        /// Overload for bit-field text tables; it attaches a mask string built by CreateBitMask.
        /// </summary>
        private static void InsertClosedCompuScale(string value, double lowerLimit,
            double upperLimit, ICollection<COMPUMETHODCOMPUINTERNALTOPHYSCOMPUSCALE> compuScales,
            string bitMask)
        {
            COMPUMETHODCOMPUINTERNALTOPHYSCOMPUSCALE compuScale =
                CreateClosedCompuScale(value, lowerLimit, upperLimit, bitMask);

            if (!compuScales.Contains(compuScale))
            {
                compuScales.Add(compuScale);
            }
        }

        /// <summary>
        /// Creates a bit mask based on bit informations.
        /// </summary>
        /// <param name="bitLength">The total length (in bit).</param>
        /// <param name="usedBitLength">The length of the value (in bit) in bit.</param>
        /// <param name="relevantBitPositions">The positions of the bits that are verified
        /// for the respective phys description. <br/>
        /// The lowest address has position zero. <br/>
        /// If a source switch signal has the values 0b0 (SL, leading) and
        /// 0b1 (TRC, corrupted), only the highest byte is relevant.
        /// If the source switch signal
        /// has more than 2 used bits, the lowest byte is also relevant.</param>
        /// <returns>A string containing zeros and ones
        /// </returns>
        private static string CreateBitMask(ushort bitLength, ushort usedBitLength,
            params ushort[] relevantBitPositions)
        {
            if (bitLength > 0 && bitLength < usedBitLength)
            {
                throw new ArgumentException("BitLength must greater or equal "
                    + "than UsedBitLength. BitLength must be greater than 0.");
            }

            // Each relevant position must lie inside the used bits: with 4 used bits, positions
            // 0..3 are allowed and position 4 throws ArgumentException.
            foreach (ushort bitPosition in relevantBitPositions)
            {
                if (usedBitLength <= bitPosition)
                {
                    throw new ArgumentException("RelevantBitPosition "
                        + bitPosition + " is out of range.");
                }
            }

            StringBuilder bitMask = new StringBuilder();
            // Starts with all ones; positions above the used length stay 1 in the result.
            for (int i = 0; i < bitLength; i++)
            {
                bitMask.Append("1");
            }

            // Clears the used bits, which sit at the end of the string: for bitLength 32 and
            // usedBitLength 4 the characters at indices 28..31 become 0.
            bitMask.Replace('1', '0', (bitLength - usedBitLength), usedBitLength);

            foreach (ushort pos in relevantBitPositions)
            {
                // Position 0 maps to the last character, so positions count from the right.
                // Example: with 32 characters, position 2 sets index 29, giving 0100 in the four
                // used bits.
                bitMask.Replace('0', '1', (bitMask.Length - 1 - pos), 1);
            }

            return bitMask.ToString();
        }

        #endregion CompuMethod.

        /// <summary>
        /// Returns used K-Matrix codings of used signals.
        /// </summary>
        /// <param name="bdasAccessors">BDAS accessors of the bus related BDAS.</param>
        /// <returns>Used K-Matrix codings of used signals.</returns>
        private static IList<IObjectBase> GetUsedCodings(BDASAccessors bdasAccessors)
        {
            // Collects distinct K-Matrix signals first and then their distinct codings, so a
            // coding shared by several signals appears only once. Duplicates are filtered with
            // Contains on a list, a linear search for each check.
            IList<IObjectBase> kSignalList = new List<IObjectBase>();
            IList<IObjectBase> kCodingList = new List<IObjectBase>();
            IBusCfgSignal busCfgSignalIfc = bdasAccessors.BusCfgSignalIfc;
            IKMatrixSignal kMatrixSignalIfc = bdasAccessors.KMatrixSignalIfc;
            
            // Collect the K-Matrix signals of all configured bus configuration signals.
            foreach (IObjectBase busCfgSignalTopNode
                in bdasAccessors.BusCfgSignalIfc.TopNodes)
            {
                // Signals the helper does not report as configured are skipped and contribute no
                // coding.
                if (!Internal.DataAcquisition.Common.DataModelHelper.IsComElementConfigured(
                    busCfgSignalTopNode, bdasAccessors, true, true, true))
                {
                    continue;
                }

                // First takes the first referenced ECU signal and throws InvalidOperationException
                // when the relation has no children.
                IObjectBase kMatrixSignal =
                    busCfgSignalIfc.Relations.ECUSignalRef.Children(busCfgSignalTopNode).First();

                if (!kSignalList.Contains(kMatrixSignal))
                {
                    kSignalList.Add(kMatrixSignal);
                }
            }

            foreach (IObjectBase kSignal in kSignalList)
            {

                // Each K-Matrix signal must have at least one coding child, or First throws; only
                // the first child is used.
                IObjectBase kCoding =
                    kMatrixSignalIfc.Relations.IsParentOfKMatrixCoding.Children(kSignal).First();

                if (!kCodingList.Contains(kCoding))
                {
                    kCodingList.Add(kCoding);
                }
            }

            return kCodingList;
        }

        /// <summary>
        /// Orders codings by short name with string.CompareTo, which is culture-sensitive. A null
        /// coding or a null short name on either side counts as equal, and since List.Sort is not
        /// stable, such entries keep no defined order relative to each other.
        /// </summary>
        private static int Compare(CODINGTYPE c1, CODINGTYPE c2)
        {
            if (c1 != null && c2 != null)
            {
                if (c1.SHORTNAME != null && c2.SHORTNAME != null)
                {
                    return c1.SHORTNAME.CompareTo(c2.SHORTNAME);
                }
                else
                {
                    return 0;
                }
            }
            else
            {
                return 0;
            }
        }

        #endregion

        #region IXMLElementProvider Members

        /// <summary>
        /// See:
        /// <see cref="torneTec.FlexRayMM.ExpSwCfgFileGenerator.Internal.Interfaces.IXMLElementProvider.GetXMLRepresentation"/>
        /// </summary>
        public object GetXMLRepresentation()
        {
            // Returns null when neither dictionary holds a coding; otherwise every external and
            // internal coding goes into one list sorted by short name. Internal codings appear
            // only if GetInternalCodingId was called for them before this method runs.
            BUSSYSTEMTYPEPROCESSINGINFORMATION busSystemProcInfo =
                new BUSSYSTEMTYPEPROCESSINGINFORMATION();

            // check if any entries exists
            if (this.externalCodings.Count > 0 || this.internalCodings.Count > 0)
            {
                busSystemProcInfo.CODINGS = new List<CODINGTYPE>();

                // External codings are added before internal ones, but the sort below decides the
                // final order.
                foreach (CODINGTYPE codingType in this.externalCodings.Values)
                {
                    busSystemProcInfo.CODINGS.Add(codingType);
                }

                foreach (CODINGTYPE codingType in this.internalCodings.Values)
                {
                    busSystemProcInfo.CODINGS.Add(codingType);
                }

                // Internal codings use their ID as short name, so they sort among the external
                // codings by that ID.
                busSystemProcInfo.CODINGS.Sort(Compare);

                return busSystemProcInfo;
            }
            else
            {
                return null;
            }
        }

        #endregion

        #region IProcessingInformationProvider Members

        /// <summary>
        /// See: <see cref="IProcessingInformationProvider.GetInternalCodingId"/>
        /// </summary>
        public string GetInternalCodingId(EInternalCoding codingType)
        {
            string codingId;

            // Creates each internal coding on first request and caches it by enum value, so
            // repeated calls return the same ID and the coding is built only once.
            if (this.internalCodings.ContainsKey(codingType))
            {
                CODINGTYPE coding;
                // TryGetValue cannot miss here because ContainsKey has just found the key.
                this.internalCodings.TryGetValue(codingType, out coding);
                codingId = coding.ID;
            }
            else
            {
                // create new entry
                codingId = GenerateInternalCodingId(codingType);
                // The coding gets the ID that was just checked against the external codings, and
                // storing it makes GetXMLRepresentation include it.
                CODINGTYPE coding = CreateInternalCoding(codingType, codingId);
                this.internalCodings.Add(codingType, coding);
            }

            return codingId;
        }

        #endregion
    }
}
