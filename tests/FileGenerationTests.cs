/*
 * Runs the generator end to end through the Generation harness. A default run must write one XML
 * configuration file; the test checks its root, file info, single FlexRay bus system, resolved
 * references and namespaces. Runs that are switched off or have no task must write nothing, and a
 * foreign trace structure or a blocked output folder must raise
 * IncompletedCodeGenerationException. A separate theory serializes individual XML data classes on
 * their own to confirm their root element names. Each case builds a fresh ExampleNetwork, so no
 * test shares a folder or a message list with another.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using System.Xml.Serialization;
using Example;
using torneTec.FlexRayMM.AbstractGenerator;
using torneTec.FlexRayMM.ExpSwCfgFileGenerator.XMLDataLayer;
using torneTec.FlexRayMM.TrcFileGenerator.Interfaces;
using Xunit;
using static ExpSwCfgFileGenerator.Tests.Generation;

namespace ExpSwCfgFileGenerator.Tests
{
    /// <summary>The configuration file is written, or generation skips or fails cleanly.</summary>
    public class FileGenerationTests
    {
        [Fact]
        public void GenerateCode_WritesTheConfigurationFileAndReportsItsPath()
        {
            var generation = new Generation(new ExampleNetwork());
            // The path is only a string here. Run deletes the folder afterwards, so the file can
            // no longer be opened, but the path can still be compared with the reported message.
            string filePath = generation.FilePath;

            XDocument document = generation.Run();

            Assert.NotNull(document);
            // The message sink joins the id and the arguments with a space. One success message
            // with the path as its only argument gives exactly this string, and any further
            // message fails the comparison.
            Assert.Equal(new[] { "TID_RESULT_XML_FILE_GENERATED " + filePath }, generation.Messages);
            XElement root = document.Root;
            Assert.Equal(Ds + "EXP_SW_CFG_ROOT", root.Name);
            // 32 lower-case hex digits plus 4 hyphens is the shape of Guid.ToString() in its
            // default format. Only the shape is checked, because each run creates a new GUID.
            Assert.Matches("^[0-9a-f-]{36}$", root.Element(Ds + "GUID").Value);
            XElement fileInfo = root.Element(Ds + "FILE-INFO");
            Assert.StartsWith("ExpSwCfgFileGenerator ", fileInfo.Element(Ds + "GENERATOR-VERSION").Value);
            Assert.Equal("1.0.0", fileInfo.Element(Ds + "SCHEMA-VERSION").Value);
            // Only the presence of LAST-CREATED is checked, since its value depends on when the
            // run happened.
            Assert.NotNull(fileInfo.Element(Ds + "LAST-CREATED"));
            XElement busSystem = root.Element(Ds + "BUS-SYSTEMS").Elements().Single();
            Assert.Equal("FlexRay", (string)busSystem.Attribute("ID"));
            Assert.Equal("FlexRay", busSystem.Element(Ds + "PROTOCOL").Value);
            XElement elements = busSystem.Element(Ds + "VARIATIONS").Element(Ds + "VARIATION").Element(Ds + "ELEMENTS");
            // The names are sorted before the comparison, so element order in the file is free,
            // but the set must be exactly these four.
            Assert.Equal(new[] { "CHANNELS", "ECUS", "PDUS", "SIGNALS" }, elements.Elements().Select(e => e.Name.LocalName).OrderBy(n => n));
            Assert.Single(busSystem.Element(Ds + "CONTROLLERS").Elements());
            Assert.NotEmpty(busSystem.Element(Ds + "PROCESSING-INFORMATION").Element(Ds + "CODINGS").Elements());
            // Besides resolving, this also fails when the file has no ID-REF at all.
            AssertReferencesResolve(document);
            // Every element, however deeply nested, must sit in one of the three known namespaces.
            // An element left in the empty namespace fails here.
            Assert.All(document.Descendants(), element => Assert.Contains(element.Name.Namespace, new[] { Ds, Fr, Cdo }));
        }

        /// <summary>
        /// Each case pairs a data class with the namespace and local name that its root element
        /// must carry when the class is serialized on its own.
        /// </summary>
        [Theory]
        [InlineData(typeof(COMPUMETHODS), "http://www.tornetec.de/commonDataTypeObjects", "COMPU-METHODS")]
        [InlineData(typeof(PDUTRCUPDATEBITGROUPTX), "http://www.tornetec.de/ExpSWCfgFile/FlexRay", "PDU-TRC-UPDATE-BIT-GROUP-TX")]
        [InlineData(typeof(SIGNALTRCENTRIESRX), "http://www.tornetec.de/ExpSWCfgFile/FlexRay", "SIGNAL-TRC-ENTRIES-RX")]
        [InlineData(typeof(VARIATIONTYPE1), "http://www.tornetec.de/ExpSWCfgFile/FlexRay", "VARIATION-TYPE")]
        [InlineData(typeof(CONNECTORREF), "http://www.tornetec.de/ExpSWCfgFile", "CONNECTOR-REF")]
        public void XmlClass_AsDocumentRoot_TakesTheSchemaElementName(Type type, string nameSpace, string rootName)
        {
            var serializer = new XmlSerializer(type);
            var written = new StringWriter();
            // Activator.CreateInstance needs a public parameterless constructor, which
            // XmlSerializer also requires.
            serializer.Serialize(written, Activator.CreateInstance(type));

            Assert.Equal(XName.Get(rootName, nameSpace), XDocument.Parse(written.ToString()).Root.Name);
            // CanDeserialize looks only at the name and namespace of the reader's root element, so
            // an empty element is enough to show that the class reads back what it writes.
            Assert.True(serializer.CanDeserialize(new XElement(XName.Get(rootName, nameSpace)).CreateReader()));
        }

        [Fact]
        public void GenerateCode_WritesNoFileWhenOffOrWithoutTask_AndFailsWithoutForStructureOrOnWriteError()
        {
            var switchedOff = new Generation(new ExampleNetwork());
            // With the output switch off, Run returns null because no file exists, and no message
            // is reported.
            switchedOff.Parameters["GenerateExpSWCfgFile"].Value = false;
            Assert.Null(switchedOff.Run());
            Assert.Empty(switchedOff.Messages);

            var withoutTask = new ExampleNetwork();
            // Cutting the communication task off from both HIL ports leaves nothing to generate,
            // so no file appears.
            withoutTask.BusCfg.Unlink(withoutTask.Task, withoutTask.TxPort);
            withoutTask.BusCfg.Unlink(withoutTask.Task, withoutTask.RxPort);
            Assert.Null(Generation.Run(withoutTask));

            var otherStructure = new ExampleNetwork();
            // The generator is built directly, with no message sink and a structure list whose
            // first entry is null and whose second is of GENERIC type. GenerateCode must then
            // throw instead of writing.
            var generator = new torneTec.FlexRayMM.ExpSwCfgFileGenerator.ExpSwCfgFileGenerator(null,
                new[] { null, new TrcDataStructure(ETrcDataStructureType.GENERIC, otherStructure.TraceRoot) });
            Assert.Throws<IncompletedCodeGenerationException>(() => generator.GenerateCode(otherStructure.KMatrixData, otherStructure.BusCfgData));

            var blocked = new Generation(new ExampleNetwork());
            Directory.CreateDirectory(blocked.Folder);
            // A plain file named like the relative output folder blocks creating that folder.
            // Writing must fail with the generation exception, and no success message may be
            // reported.
            File.WriteAllText(Path.Combine(blocked.Folder, "cfg"), "a file where the folder should be");
            Assert.Throws<IncompletedCodeGenerationException>(() => blocked.Run());
            Assert.Empty(blocked.Messages);
        }
    }
}
