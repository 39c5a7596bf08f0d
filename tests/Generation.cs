/*
 * Wraps one generator run the way a host performs it. The constructor points the output at a fresh
 * temporary folder, collects every reported message into Messages, and sets the library name,
 * paths and CRC algorithms through the parameter collection. Run generates, loads the written file
 * if there is one, and deletes the folder in a finally block, even when generation throws. ById
 * and AssertReferencesResolve are shared helpers for reading IDs and ID-REFs from a loaded
 * document.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Example;
using torneTec.FlexRayMM.AbstractGenerator.Interfaces;
using torneTec.FlexRayMM.ExpSwCfgFileGenerator;
using Xunit;

// The generator keeps its timings and the config-id postfix in static state, so runs must not overlap.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ExpSwCfgFileGenerator.Tests
{
    /// <summary>Runs the generator as the host does and reads the file it writes.</summary>
    internal sealed class Generation
    {
        /// <summary>
        /// These are the root schema namespace, its FlexRay part and the common data type objects.
        /// Tests compare element names against these three.
        /// </summary>
        internal static readonly XNamespace Ds = "http://www.tornetec.de/ExpSWCfgFile";
        internal static readonly XNamespace Fr = "http://www.tornetec.de/ExpSWCfgFile/FlexRay";
        internal static readonly XNamespace Cdo = "http://www.tornetec.de/commonDataTypeObjects";

        internal Generation(ExampleNetwork network)
        {
            // A new GUID per instance keeps runs apart even if a folder from an earlier run was
            // left behind.
            Folder = Path.Combine(Path.GetTempPath(), "expswcfg-tests", Guid.NewGuid().ToString("N"));
            Generator = new torneTec.FlexRayMM.ExpSwCfgFileGenerator.ExpSwCfgFileGenerator(
                (id, priority, sender, args) => Messages.Add(id + " " + string.Join(",", args)), network.TraceStructures);
            Network = network;
            Parameters["LibraryName"].Value = "Net";
            Parameters["AbsolutePath"].Value = Folder;
            Parameters["RelativePath"].Value = "cfg";
            Parameters["CrcAlgorithms"].Value = new Dictionary<int, string> { { 7, "CRC_A" }, { 23, "CRC_B" } };
        }

        internal torneTec.FlexRayMM.ExpSwCfgFileGenerator.ExpSwCfgFileGenerator Generator { get; }
        internal ExampleNetwork Network { get; }
        internal string Folder { get; }
        /// <summary>
        /// This is where the file is expected: absolute folder, relative path, then the library
        /// name with the _expSWCfg.xml suffix. With LibraryName Net and RelativePath cfg, that
        /// gives Folder\cfg\Net_expSWCfg.xml.
        /// </summary>
        internal string FilePath => Path.Combine(Folder, "cfg", "Net_expSWCfg.xml");
        internal List<string> Messages { get; } = new List<string>();
        /// <summary>
        /// A live view of the generator's current settings: writes here change what the next
        /// GenerateCode uses. After GeneratorSettings is replaced, this reads from the new object.
        /// </summary>
        internal IDictionary<string, IGeneratorParameter> Parameters => Generator.GeneratorSettings.GeneratorParametersCollection;

        /// <summary>Generates and returns the written file, or null when none was written.</summary>
        internal XDocument Run()
        {
            try
            {
                Generator.GenerateCode(Network.KMatrixData, Network.BusCfgData);
                // File.Exists separates a skipped run, which returns null, from a written one. The
                // document is fully loaded before the finally block deletes the folder.
                return File.Exists(FilePath) ? XDocument.Load(FilePath) : null;
            }
            finally
            {
                // A skipped run may never create the folder, and Directory.Delete throws when the
                // folder is missing.
                if (Directory.Exists(Folder))
                {
                    Directory.Delete(Folder, true);
                }
            }
        }

        internal static XDocument Run(ExampleNetwork network)
        {
            return new Generation(network).Run();
        }

        /// <summary>The element with the given ID attribute.</summary>
        internal static XElement ById(XDocument document, string id)
        {
            // Single throws when no element, or more than one, carries the ID, so a call also
            // asserts that the ID is unique.
            return document.Descendants().Single(element => (string)element.Attribute("ID") == id);
        }

        /// <summary>Asserts that every ID-REF names an ID of the file and returns the ID-REFs.</summary>
        internal static List<string> AssertReferencesResolve(XDocument document)
        {
            // IDs are gathered into a set, so duplicate IDs pass unnoticed here.
            var ids = new HashSet<string>(document.Descendants().Select(element => (string)element.Attribute("ID")).Where(id => id != null));
            var references = document.Descendants().Select(element => (string)element.Attribute("ID-REF")).Where(id => id != null).ToList();
            // An empty reference list fails, so a document without cross-references cannot pass
            // vacuously.
            Assert.NotEmpty(references);
            Assert.All(references, reference => Assert.Contains(reference, ids));
            return references;
        }
    }
}
