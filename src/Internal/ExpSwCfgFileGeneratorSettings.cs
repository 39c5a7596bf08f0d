/*
 * Stores the experiment software config generator's settings as named IGeneratorParameter objects
 * registered in the inherited parameter collection, with typed properties that cast their Values
 * back. The value constructor fills the inherited id, version and path parameters and creates the
 * library name, generate flag and CRC algorithm parameters. The serialization constructor and
 * GetObjectData form a custom serialization pair. GetObjectData writes the generate flag and
 * library name after the base data, and the deserialization constructor reads those two back.
 */
using torneTec.FlexRayMM.AbstractGenerator;
using torneTec.FlexRayMM.AbstractGenerator.Interfaces;
using torneTec.FlexRayMM.MessageManager.Interfaces;
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.Serialization;

namespace torneTec.FlexRayMM.ExpSwCfgFileGenerator.Internal
{
    /// <summary>
    /// Deserialization goes through the SerializationInfo constructor below, which pairs with the
    /// GetObjectData override.
    /// </summary>
    [Serializable]
    internal class ExpSwCfgFileGeneratorSettings : GeneratorSettings
    {
        protected IGeneratorParameter libraryName;

        private readonly IGeneratorParameter generateExpSWCfgFile;

        /// <summary>
        /// GetObjectData never writes this parameter.
        /// </summary>
        protected IGeneratorParameter m_CrcAlgorithms;

        /// <summary>
        /// The base constructor runs first, so the inherited m_Id, m_Version and path parameter
        /// objects are assigned here, not created.
        /// </summary>
        public ExpSwCfgFileGeneratorSettings(SendMessage sendMessage, string id, string version, string relativePath, string absolutePath, string libraryName, bool generateCfgFile, IDictionary<int, string> algorithms) : base(sendMessage)
        {
            m_Id.Value = id;
            m_Version.Value = version;
            m_RelativePath.Value = relativePath;
            m_AbsolutePath.Value = absolutePath;

            // CreateParameter throws ArgumentNullException when libraryName or algorithms is null.
            this.libraryName = CreateParameter("LibraryName", libraryName);
            generateExpSWCfgFile = CreateParameter("GenerateExpSWCfgFile", generateCfgFile);
            m_CrcAlgorithms = CreateParameter("CrcAlgorithms", algorithms);
        }

        /// <summary>
        /// Deserialization restores LibraryName and GenerateExpSWCfgFile (true when absent) and sets
        /// the unsaved id and version again; CrcAlgorithms, which is not saved, starts empty.
        /// </summary>
        public ExpSwCfgFileGeneratorSettings(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            // Overwrites Id with the fixed generator id and Version with the executing assembly's
            // version, whatever the base constructor restored.
            CreateUnsavableParameters();
            // GetString throws SerializationException when the entry is missing, and a stored null
            // reaches CreateParameter, which then throws ArgumentNullException.
            this.libraryName = CreateParameter("LibraryName", info.GetString("LibraryName"));
            generateExpSWCfgFile = CreateParameter("GenerateExpSWCfgFile", GetBoolean(info, "GenerateExpSWCfgFile", true));
            this.m_CrcAlgorithms = CreateParameter("CrcAlgorithms", new Dictionary<int, string>());
        }

        internal IDictionary<int, string> CrcAlgorithms
        {
            get
            {
                // When the stored value is not a dictionary, a new empty dictionary is returned on
                // each call and is not stored, so changes made to it are lost.
                var result = m_CrcAlgorithms.Value as IDictionary<int, string>;
                if (result != null)
                {
                    return result;
                }

                return new Dictionary<int, string>();
            }
        }

        private void CreateUnsavableParameters()
        {
            Id = "ExpSwCfgFileGenerator";

            AssemblyName assemblyName = new AssemblyName(Assembly.GetExecutingAssembly().FullName);
            Version = assemblyName.Version.ToString();
        }

        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);

            info.AddValue("GenerateExpSWCfgFile", GenerateExpSWCfgFile);
            info.AddValue("LibraryName", LibraryName);
        }

        private IGeneratorParameter CreateParameter(string name, object value)
        {
            // The parameter type is the runtime type of value, for example Dictionary<int, string>
            // rather than IDictionary<int, string>.
            return CreateParameter(name, value, value.GetType());
        }

        private IGeneratorParameter CreateParameter(string name, object value, Type type)
        {
            return CreateParameter(name, value, type, true);
        }

        private IGeneratorParameter CreateParameter(string name, object value, Type type, bool configurable)
        {
            if (value == null)
            {
                throw new ArgumentNullException("value");
            }

            // Every parameter created through these overloads is marked configurable.
            IGeneratorParameter generatorParameter = new GeneratorParameter(name, type, value, configurable, m_SendMessage);
            m_GeneratorParametersCollection.Add(generatorParameter.Id, generatorParameter);
            return generatorParameter;
        }

        /// <summary>
        /// Falls back to defaultValue when the entry is missing, null or not convertible. The
        /// constructor passes true, so a stream without the flag loads with file generation
        /// switched on.
        /// </summary>
        private static bool GetBoolean(SerializationInfo info, string name, bool defaultValue)
        {
            try
            {
                return info.GetBoolean(name);
            }
            catch (ArgumentNullException)
            {
                return defaultValue;
            }
            catch (InvalidCastException)
            {
                return defaultValue;
            }
            catch (SerializationException)
            {
                return defaultValue;
            }
        }

        internal string AbsolutePath
        {
            get
            {
                return m_AbsolutePath.Value as string;
            }
        }

        internal string RelativePath
        {
            get
            {
                return m_RelativePath.Value as string;
            }

            set
            {
                m_RelativePath.Value = value;
            }
        }

        internal string Id
        {
            get
            {
                return m_Id.Value as string;
            }
            set
            {
                m_Id.Value = value;
            }
        }

        internal string Version
        {
            get
            {
                return m_Version.Value as string;
            }

            set
            {
                m_Version.Value = value;
            }
        }

        internal string LibraryName
        {
            get
            {
                // A direct cast, so a Value that is not a string throws InvalidCastException.
                return (string)libraryName.Value;
            }
        }

        internal bool GenerateExpSWCfgFile
        {
            get
            {
                return (bool)generateExpSWCfgFile.Value;
            }
        }
    }
}
