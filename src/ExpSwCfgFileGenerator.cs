/*
 * Builds an XML configuration document from bus configuration and matrix data and writes it out
 * through the base class's code-file creator. GenerateCode lets the base store the inputs, clears
 * the shared timing singleton, and builds an id manager, data accessors, a processing-information
 * provider and a parameter container before creating the root element, because the bus-system
 * provider is constructed from that container. Nothing is written if the settings switch
 * generation off or no top-level port has a communication-task child. Any failure is rethrown
 * wrapped in IncompletedCodeGenerationException.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using System.IO;
using System.Reflection;
using torneTec.Bus.Common.BusDataAccessSupporter.Interfaces.FlexRayDataModel;
using torneTec.FlexRayMM.AbstractGenerator;
using torneTec.FlexRayMM.AbstractGenerator.Interfaces;
using torneTec.FlexRayMM.ExpSwCfgFileGenerator.Internal.DataAcquisition;
using torneTec.FlexRayMM.ExpSwCfgFileGenerator.Internal.DataAcquisition.Codings;
using torneTec.FlexRayMM.ExpSwCfgFileGenerator.Internal.DataAcquisition.Common;
using torneTec.FlexRayMM.ExpSwCfgFileGenerator.Internal.DataAcquisition.Channels;
using torneTec.FlexRayMM.MessageManager.Interfaces;
using torneTec.FlexRayMM.ExpSwCfgFileGenerator.Internal;
using torneTec.FlexRayMM.AbstractGenerator.CommonHelpers;
using torneTec.FlexRayMM.ExpSwCfgFileGenerator.XMLDataLayer;
using torneTec.FlexRayMM.TrcFileGenerator.Interfaces;

namespace torneTec.FlexRayMM.ExpSwCfgFileGenerator
{
    public sealed class ExpSwCfgFileGenerator : Generator
    {
        /// <summary>
        /// Written into FILEINFO as SCHEMAVERSION.
        /// </summary>
        const string schemaVersion = "1.0.0";

        GlobalIdManager idProvider;
        /// <summary>
        /// Searched on every GenerateCode call for the entry of type FOR.
        /// </summary>
        readonly ICollection<ITrcDataStructure> trcDataStructures;
        IProcessingInformationProvider processingInformationProvider;
        ParameterContainer parameterContainer;

        public ExpSwCfgFileGenerator(SendMessage sendMessage, ICollection<ITrcDataStructure> trcDataStructures)
            : base(sendMessage)
        {
            // Runs in the constructor so that Settings holds defaults before the first generation.
            ClearDataStructure();
            this.trcDataStructures = trcDataStructures;
        }

        public override void GenerateCode(IKMatrixData p_kMatrixData, IBusCfgData p_busCfgData)
        {
            try
            {
                base.GenerateCode(p_kMatrixData, p_busCfgData);

                // TimingManager is a process-wide singleton, so it is cleared before each run to
                // start from an empty state.
                TimingManager.Instance.ClearAll();

                idProvider = new GlobalIdManager(busCfgData, kmatrixData);

                // ConfigIdAsPostfix is static and therefore shared. It is set before any element
                // of the document is built.
                GlobalIdManager.ConfigIdAsPostfix = GetConfigurationId(busCfgData);

                var bdas = new BDASAccessors(busCfgData, kmatrixData);
                processingInformationProvider = new ProcessingInformationProvider(bdas, Settings.CrcAlgorithms);
                // GetTrcDataStructure throws ArgumentException when no FOR entry exists. This
                // happens before the settings check below, so it fails even when generation is
                // disabled.
                parameterContainer = new ParameterContainer(bdas, idProvider, processingInformationProvider, GetTrcDataStructure(trcDataStructures, ETrcDataStructureType.FOR));

                if (!Settings.GenerateExpSWCfgFile || !IsDataValid(bdas.BusCfgData))
                {
                    return;
                }
                // A new GUID and timestamp are produced on each run, so identical inputs still
                // yield files that differ.
                var expSWCFG = new EXP_SW_CFG_ROOT
                {
                    BUSSYSTEMS          = GetBusSystemsElement(),
                    GUID                = Guid.NewGuid().ToString(),
                    FILEINFO            = GetFileInfo()
                };

                WriteDocumentToFile(expSWCFG);
            }
            catch (Exception exception)
            {
                // Exceptions already wrapped further down are wrapped once more here.
                throw new IncompletedCodeGenerationException(exception);
            }
        }

        private static string GetConfigurationId(IBusCfgData torneTec_NodeData)
        {
            return CommonDMChecker.GetConfigIdAsVariablePostfix(torneTec_NodeData);
        }

        #region Private methods

        /// <summary>
        /// Drops the id manager and restores default settings. The next GenerateCode call rebuilds
        /// the id manager.
        /// </summary>
        public override void ClearDataStructure()
        {
            base.ClearDataStructure();
            SetGeneratorSettingsToDefault();
            idProvider = null;
        }

        private FILEINFOTYPE GetFileInfo()
        {
            var assemblyName = new AssemblyName(GetType().Assembly.FullName);
            String version = assemblyName.Version.ToString();
            Assembly assembly = GetType().Assembly;
            // Indexing [0] throws when the assembly has no AssemblyTitleAttribute.
            String title = ((AssemblyTitleAttribute) assembly.GetCustomAttributes(
                typeof (AssemblyTitleAttribute), 
                false)[0]
            ).Title;
                    
            return new FILEINFOTYPE
            {
                GENERATORVERSION    = title + " " + version,
                LASTCREATED         = DateTime.Now.ToLocalTime(),
                SCHEMAVERSION       = schemaVersion
            };
        }
        /// <summary>
        /// The list always holds exactly one bus system.
        /// </summary>
        private List<BUSSYSTEMTYPE> GetBusSystemsElement()
        {
            var busSystems = new List<BUSSYSTEMTYPE>();
            BUSSYSTEMTYPE busSystem = GetBusSystemElement();
            busSystems.Add(busSystem);
            return busSystems;
        }

        private BUSSYSTEMTYPE GetBusSystemElement()
        {
            var busSystemProvider = new BusSystemElementProvider(parameterContainer);
            // Throws InvalidCastException if the provider returns anything other than a
            // BUSSYSTEMTYPE.
            return (BUSSYSTEMTYPE) busSystemProvider.GetXMLRepresentation();
        }

        private void WriteDocumentToFile(object document)
        {
            Stream stream = new MemoryStream();
            var serializer = new XmlSerializer(document.GetType());

            // Fixed prefixes replace the serializer's generated ones. The first three URIs match
            // the namespaces declared on the XML data-layer types.
            var nameSpaces  = new XmlSerializerNamespaces();
            #region add namespace
            nameSpaces.Add(
                "fr",
                "http://www.tornetec.de/ExpSWCfgFile/FlexRay"
            );
            nameSpaces.Add(
                "ds",
                "http://www.tornetec.de/ExpSWCfgFile"
            );
            nameSpaces.Add(
                "cdo",
                "http://www.tornetec.de/commonDataTypeObjects"
            );
            nameSpaces.Add(
                "xsi",
                "http://www.w3.org/2001/XMLSchema-instance"
            );
            #endregion

            serializer.Serialize(stream, document, nameSpaces);
                            
            // Rewinds after serializing. Without this, ReadLine would start at the end and the
            // code file would stay empty.
            stream.Seek(0, SeekOrigin.Begin);

            ICodeFile codeFile = m_CodeFileCreator.InstantiateCodeFile(EFileType.SourceCode, GetFilePath());
            WriteStreamToCodeFile(stream, codeFile);

            // Writing to disk happens only at flush time. The success message is sent only if the
            // flush does not throw.
            try
            {
                m_CodeFileCreator.FlushCode();
                m_SendMessage(MessageIDList.TID_RESULT_XML_FILE_GENERATED, MessagePriority.Info, this, new object[]{GetFilePath()});
            }
            catch(IncompletedCodeGenerationException ice)
            {
                throw new IncompletedCodeGenerationException(ice);
            }
            finally
            {
                // Runs whether or not the flush succeeds.
                m_CodeFileCreator.DeleteCodeFile(codeFile);
            }
        }

        /// <summary>
        /// ReadLine strips line endings, so each serialized XML line becomes one code line, kept in
        /// order.
        /// </summary>
        private static void WriteStreamToCodeFile(Stream stream, ICodeFile codeFile)
        {
            var streamReader = new StreamReader(stream);
            String line = streamReader.ReadLine();
            while (line != null)
            {
                codeFile.AddCodeLine(ECodeSection.AttributeSection, line);
                line = streamReader.ReadLine();
            }
        }

        private string GetFilePath()
        {
            // For example, LibraryName "Lib", AbsolutePath "out" and RelativePath "sub" give
            // "out/sub/Lib_expSWCfg.xml" with the platform separator. If RelativePath is rooted,
            // Path.Combine discards AbsolutePath.
            string expSWCName = Settings.LibraryName + "_expSWCfg.xml";
            string filePath = Path.Combine(Settings.AbsolutePath, Settings.RelativePath);
            filePath = Path.Combine(filePath, expSWCName);
            return filePath;
        }

        private bool IsDataValid(IBusCfgData torneTecNodeData)
        {
            IBusCfgAbstractPort busCfgAbstractPortIfc       = torneTecNodeData.Entities.AbstractPort;
            var hilPorts                                    = busCfgAbstractPortIfc.TopNodes;
            // Returns true when at least one top node has at least one communication-task child.
            // Returns false when there are no top nodes.
            return hilPorts.Any(hilPort => busCfgAbstractPortIfc.Relations.IsChildOfBusCfgCommunicationTask.Children(hilPort).Count() > 0);
        }

        private static ITrcDataStructure GetTrcDataStructure(IEnumerable<ITrcDataStructure> trcDataStructures, ETrcDataStructureType eTrcDataStructureType)
        {
            foreach (ITrcDataStructure trcDataStructure in trcDataStructures)
            {
                // Null entries are skipped, and with duplicates the first match wins.
                if (trcDataStructure != null && trcDataStructure.DataStructureType.Equals(eTrcDataStructureType))
                {
                    return trcDataStructure;
                }
            }
            throw new ArgumentException("TrcDataStructure is not valid.");
        }

        private void SetGeneratorSettingsToDefault()
        {
            var assemblyName = new AssemblyName(Assembly.GetExecutingAssembly().FullName);
            // Replaces any earlier settings object. The arguments include the executing assembly's
            // version, the default relative folder ".\\expswcfg" and an empty dictionary.
            m_GeneratorSettings = new ExpSwCfgFileGeneratorSettings(m_SendMessage, "ExpSwCfgFileGenerator", assemblyName.Version.ToString(), ".\\expswcfg", string.Empty, string.Empty, true, new Dictionary<int, string>());
        }
        
        #endregion

        #region Properties

        ExpSwCfgFileGeneratorSettings Settings
        {
            // The as-cast yields null if m_GeneratorSettings holds another type, and member access
            // through Settings would then throw NullReferenceException.
            get { return m_GeneratorSettings as ExpSwCfgFileGeneratorSettings; }
        }

        #endregion
    }
}
