/*
 * Runs the generator on an example network, usually after changing one of its codings or
 * parameters, and checks the CODING elements of the XML it writes: signal codings with their compu
 * methods, the internal status and CRC-algorithm codings, compu-method category names and the
 * number format of limits. Each test builds its own ExampleNetwork and reads the result through
 * the Ds and Cdo namespaces and the ById lookup imported from Generation. The two private helpers
 * flatten constraints and compu scales into short strings, so one Assert.Equal compares a whole
 * list in order.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;
using Example;
using torneTec.FlexRayMM.AbstractGenerator;
using torneTec.FlexRayMM.FlexRayDataModel.Interfaces;
using torneTec.FlexRayMM.TrcFileGenerator.Interfaces;
using Xunit;
using static ExpSwCfgFileGenerator.Tests.Generation;

namespace ExpSwCfgFileGenerator.Tests
{
    /// <summary>The codings of the configured signals, the internal codings and the CRC algorithms.</summary>
    public class CodingTests
    {
        /// <summary>
        /// Uses the default network. The expected short names are in ordinal order, so the test
        /// also fixes the order in which codings are written. Because a name listed twice would
        /// fail the assertion, each internal coding must be written exactly once.
        /// </summary>
        [Fact]
        public void GenerateCode_WritesTheSignalCodingsAndEachRequestedInternalCodingOnce()
        {
            XDocument document = Generation.Run(new ExampleNetwork());

            List<XElement> codings = document.Descendants(Ds + "CODING").ToList();
            Assert.Equal(new[] { "CODING_CRC_ALGS", "CODING_PDU_ERROR_STATUS_1", "CODING_SIGNAL_STATUS_1", "CODING_UINT32_TRUE_FALSE", "EngineSpeedCoding", "VehicleSpeedCoding" },
                codings.Select(coding => coding.Element(Cdo + "SHORT-NAME").Value));
            // The last coding in that order is VehicleSpeedCoding: a 16-bit unsigned coded type
            // shown as a 64-bit float physical type.
            XElement speed = codings.Last();
            Assert.Equal("A_FLOAT64", (string)speed.Element(Cdo + "PHYSICAL-TYPE").Attribute(Cdo + "BASE-DATA-TYPE"));
            XElement coded = speed.Element(Cdo + "CODED-TYPE");
            Assert.Equal("A_UINT16 16", (string)coded.Attribute(Cdo + "BASE-DATA-TYPE") + " " + coded.Element(Cdo + "BIT-LENGTH").Value);
            XElement compuMethod = speed.Descendants(Cdo + "COMPU-METHOD").Single();
            Assert.Equal("VehicleSpeedCodingCompuMethod1", compuMethod.Element(Cdo + "SHORT-NAME").Value);
            Assert.Equal("LINEAR", compuMethod.Element(Cdo + "CATEGORY").Value);
            // Coded 65535, the top of the 16-bit range, is the only invalid value. The numerator
            // coefficients 0 and 0.01 turn the valid upper limit 65534 into 655.34 and 65535 into
            // 655.35.
            Assert.Equal(new[] { "VALID 0 65534", "NOT-VALID 65535 65535" }, Constraints(compuMethod, "INTERNAL-CONSTRS"));
            Assert.Equal(new[] { "VALID 0 655.34", "NOT-VALID 655.35 655.35" }, Constraints(compuMethod, "PHYS-CONSTRS"));
            Assert.Equal("km/h", compuMethod.Element(Cdo + "UNIT").Value);
            Assert.Equal(new[] { "0", "0.01" }, compuMethod.Descendants(Cdo + "COMPU-NUMERATOR").Elements().Select(e => e.Value));

            // CODING_CRC_ALGS comes first. With algorithm ids 7 and 23, each valid id is its own
            // range. The gaps 0..6, 8..22 and 24 up to 4294967295, the largest 32-bit unsigned
            // value, are marked not valid.
            XElement crc = codings.First();
            Assert.Equal(new[] { "VALID 7 7", "VALID 23 23", "NOT-VALID 0 6", "NOT-VALID 8 22", "NOT-VALID 24 4294967295" }, Constraints(crc, "INTERNAL-CONSTRS"));
            // Skip(1) drops the mask from each scale string, leaving the two limits and the
            // algorithm name.
            Assert.Equal(new[] { "7 7 CRC_A", "23 23 CRC_B" }, Scales(crc).Select(scale => scale.Split(' ').Skip(1).Aggregate((a, b) => a + " " + b)));
        }

        /// <summary>
        /// Replaces the CRC algorithm parameter before Run. Ids 1 and 2 are adjacent and merge into
        /// one valid range, although the dictionary lists 5 first. Valid ranges come before the
        /// not-valid gaps.
        /// </summary>
        [Fact]
        public void CrcCoding_MarksTheGapsBetweenTheConfiguredIdsNotValid_AndNeedsAtLeastOneAlgorithm()
        {
            var generation = new Generation(new ExampleNetwork());
            generation.Parameters["CrcAlgorithms"].Value = new Dictionary<int, string> { { 5, "Z" }, { 1, "X" }, { 2, "Y" } };
            var withoutAlgorithms = new Generation(new ExampleNetwork());
            withoutAlgorithms.Parameters["CrcAlgorithms"].Value = new Dictionary<int, string>();

            XElement crc = Generation.ById(generation.Run(), "CODING_CRC_ALGS");

            Assert.Equal(new[] { "VALID 1 2", "VALID 5 5", "NOT-VALID 0 0", "NOT-VALID 3 4", "NOT-VALID 6 4294967295" }, Constraints(crc, "INTERNAL-CONSTRS"));
            // An empty algorithm map makes Run throw IncompletedCodeGenerationException instead of
            // writing an empty coding.
            Assert.Throws<IncompletedCodeGenerationException>(() => withoutAlgorithms.Run());
        }

        /// <summary>
        /// Four flag bits give the valid range 0..15 (2^4 - 1), and everything from 16 upward is
        /// not valid. The scales pair each single bit value 1, 2, 4 and 8 with its text, and value
        /// 0, under an all-ones mask, with No error.
        /// </summary>
        [Fact]
        public void SignalStatusCoding_CoversItsFourFlagBits()
        {
            XElement status = Generation.ById(Generation.Run(new ExampleNetwork()), "CODING_SIGNAL_STATUS_1");

            Assert.Equal("BITFIELD-TEXTTABLE", status.Descendants(Cdo + "CATEGORY").Single().Value);
            Assert.Equal(new[] { "VALID 0 15", "NOT-VALID 16 4294967295" }, Constraints(status, "INTERNAL-CONSTRS"));
            Assert.Equal(new[]
            {
                "11111111111111111111111111111111 0 0 No error",
                "11111111111111111111111111110001 1 1 Access error",
                "11111111111111111111111111110010 2 2 Signal is not received",
                "11111111111111111111111111110100 4 4 Signal is invalid",
                "11111111111111111111111111111000 8 8 Software CRC calculation error",
            }, Scales(status));
        }

        /// <summary>
        /// Gives EngineSpeed a signal coding named CODING_SIGNAL_STATUS_1, the name the internal
        /// status coding would otherwise take, and points its trace entry at that coding.
        /// </summary>
        [Fact]
        public void InternalCoding_GetsAnIdThatNoSignalCodingHas()
        {
            var network = new ExampleNetwork();
            network.KMatrix.Unlink(network.Matrix("EngineSpeed"), network.Matrix("EngineSpeedCoding"));
            network.KMatrix.Link(network.Matrix("EngineSpeed"), network.AddCoding("CODING_SIGNAL_STATUS_1"));
            var engineSpeed = (TrcElement)network.Receive.GetDescendants(ETrcElementType.SIGNAL_INSTANCE)[0];
            engineSpeed.ExternalParameters["ecuCodingRef"] = "CODING_SIGNAL_STATUS_1";

            XDocument document = Generation.Run(network);

            // The value entry keeps the signal's own LINEAR coding. The status entry refers to the
            // internal bitfield coding, which gets a further 1 appended (CODING_SIGNAL_STATUS_11),
            // so the two ids stay distinct and every reference still resolves.
            XElement entries = document.Descendants(Fr + "TRC-ENTRIES-RX").First();
            Assert.Equal("CODING_SIGNAL_STATUS_1", (string)entries.Element(Fr + "VALUE").Element(Ds + "CODING-REF").Attribute("ID-REF"));
            Assert.Equal("CODING_SIGNAL_STATUS_11", (string)entries.Element(Fr + "STATUS").Element(Ds + "CODING-REF").Attribute("ID-REF"));
            Assert.Equal("LINEAR", Generation.ById(document, "CODING_SIGNAL_STATUS_1").Descendants(Cdo + "CATEGORY").Single().Value);
            Assert.Equal("BITFIELD-TEXTTABLE", Generation.ById(document, "CODING_SIGNAL_STATUS_11").Descendants(Cdo + "CATEGORY").Single().Value);
            AssertReferencesResolve(document);
        }

        /// <summary>
        /// VehicleSpeedCoding loses only its usable physical type. EngineSpeedCoding also loses its
        /// invalid-value flag and both coded limits.
        /// </summary>
        [Fact]
        public void CodingWithUnusablePhysicalType_HasNoPhysicalPart_AndWithoutLimitsNoCompuMethod()
        {
            var network = new ExampleNetwork();
            network.Matrix("VehicleSpeedCoding").Values["IsPhysicalDataTypeUsable"] = false;
            var bare = network.Matrix("EngineSpeedCoding").Values;
            bare["IsPhysicalDataTypeUsable"] = false;
            bare["InvalidValueCorrectness"] = false;
            bare["CodedMinValue"] = null;
            bare["CodedMaxValue"] = null;

            XDocument document = Generation.Run(network);

            // Without a usable physical type, the compu method keeps its internal constraints but
            // has neither physical constraints nor an internal-to-physical conversion.
            XElement compuMethod = Generation.ById(document, "VehicleSpeedCoding").Descendants(Cdo + "COMPU-METHOD").Single();
            Assert.Equal(new[] { "VALID 0 65534", "NOT-VALID 65535 65535" }, Constraints(compuMethod, "INTERNAL-CONSTRS"));
            Assert.Null(compuMethod.Element(Cdo + "PHYS-CONSTRS"));
            Assert.Null(compuMethod.Element(Cdo + "COMPU-INTERNAL-TO-PHYS"));
            // In the last channel-dependent block, every child of a *-VALUE element is CODED, so
            // both values there are written only in coded form.
            XElement channel = document.Descendants(Fr + "CHANNEL-DEPENDENT").Last();
            Assert.Equal(new[] { "CODED", "CODED" }, channel.Descendants().Where(e => e.Parent.Name.LocalName.EndsWith("-VALUE")).Select(e => e.Name.LocalName));
            // With no physical type, no invalid value and no limits, the coding gets no
            // COMPU-METHODS element at all.
            Assert.Null(Generation.ById(document, "EngineSpeedCoding").Element(Cdo + "COMPU-METHODS"));
        }

        /// <summary>
        /// SCALE_LINEAR_TAB is written under its XML name SCALE-LINEAR-TEXTTABLE, while the signed
        /// variant SCALE_LINEAR_TAB_S falls back to IDENTICAL.
        /// </summary>
        [Fact]
        public void CompuMethodCategory_ScaleLinearTableGetsTheXmlNameAndTheSignedVariantTheDefault()
        {
            var network = new ExampleNetwork();
            network.Matrix("VehicleSpeedCoding").Values["CodedToPhysConversionType"] = ECodedToPhysConversionType.SCALE_LINEAR_TAB;
            network.Matrix("EngineSpeedCoding").Values["CodedToPhysConversionType"] = ECodedToPhysConversionType.SCALE_LINEAR_TAB_S;

            XDocument document = Generation.Run(network);

            Assert.Equal("SCALE-LINEAR-TEXTTABLE", Generation.ById(document, "VehicleSpeedCoding").Descendants(Cdo + "CATEGORY").Single().Value);
            Assert.Equal("IDENTICAL", Generation.ById(document, "EngineSpeedCoding").Descendants(Cdo + "CATEGORY").Single().Value);
        }

        [Fact]
        public void Limits_AreWrittenInTheInvariantCultureWhateverTheMachineCulture()
        {
            // German culture formats decimals with a comma. The current culture is swapped for the
            // test and restored in finally, so later code on this thread is not left formatting in
            // German.
            CultureInfo culture = CultureInfo.CurrentCulture;
            CultureInfo.CurrentCulture = CultureInfo.GetCultureInfo("de-DE");
            try
            {
                var network = new ExampleNetwork();
                // A fractional coded maximum must come out as 65534.5 with a point. The physical
                // upper limit stays 655.34, and the last initial value's physical form is 1.5, all
                // written with points.
                network.Matrix("VehicleSpeedCoding").Values["CodedMaxValue"] = 65534.5;

                XDocument document = Generation.Run(network);

                XElement compuMethod = Generation.ById(document, "VehicleSpeedCoding").Descendants(Cdo + "COMPU-METHOD").Single();
                Assert.Equal("VALID 0 65534.5", Constraints(compuMethod, "INTERNAL-CONSTRS").First());
                Assert.Equal("VALID 0 655.34", Constraints(compuMethod, "PHYS-CONSTRS").First());
                Assert.Equal("1.5", document.Descendants(Fr + "INITIAL-VALUE").Last().Element(Fr + "PHYSICAL").Value);
            }
            finally
            {
                CultureInfo.CurrentCulture = culture;
            }
        }

        /// <summary>"VALIDITY LOWER UPPER" of each constraint in the named list.</summary>
        private static IEnumerable<string> Constraints(XElement parent, string list)
        {
            // A constraint without a VALIDITY attribute counts as VALID, so implicit and explicit
            // validity compare the same. Single throws if the named list occurs zero times or more
            // than once below parent.
            return parent.Descendants(Cdo + list).Single().Elements().Select(constraint =>
                ((string)constraint.Attribute("VALIDITY") ?? "VALID") + " " + constraint.Element(Cdo + "LOWER-LIMIT").Value + " " + constraint.Element(Cdo + "UPPER-LIMIT").Value);
        }

        /// <summary>"MASK LOWER UPPER TEXT" of each compu scale.</summary>
        private static IEnumerable<string> Scales(XElement coding)
        {
            // An absent MASK shows as "-", so masked and unmasked scales stay distinguishable in
            // one list. Single requires exactly one VT text per scale.
            return coding.Descendants(Cdo + "COMPU-SCALE").Select(scale => string.Join(" ",
                ((string)scale.Element(Cdo + "MASK") ?? "-"), scale.Element(Cdo + "LOWER-LIMIT").Value, scale.Element(Cdo + "UPPER-LIMIT").Value, scale.Descendants(Cdo + "VT").Single().Value));
        }
    }
}
