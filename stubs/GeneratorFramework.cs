// Stand-in for the host tool's generator framework (base generator, settings and parameters, code file
// creator, data-model helpers) and its message manager. Only the members the generator calls are
// declared. The code file creator writes its files for real.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using torneTec.Bus.Common.BusDataAccessSupporter.Interfaces.FlexRayDataModel;
using torneTec.FlexRayMM.AbstractGenerator.Interfaces;
using torneTec.FlexRayMM.MessageManager.Interfaces;
using TorneTec.Hbc.Data;

namespace torneTec.FlexRayMM.MessageManager.Interfaces
{
    public enum MessageIDList { TID_RESULT_XML_FILE_GENERATED }

    public enum MessagePriority { Info }

    public delegate void SendMessage(MessageIDList messageId, MessagePriority priority, object sender, object[] parameters);
}

namespace torneTec.FlexRayMM.AbstractGenerator.Interfaces
{
    public interface IGeneratorParameter
    {
        string Id { get; }
        object Value { get; set; }
    }

    public enum EFileType { SourceCode }

    public enum ECodeSection { AttributeSection }

    public interface ICodeFile
    {
        void AddCodeLine(ECodeSection section, string line);
    }

    public interface ICodeFileCreator
    {
        ICodeFile InstantiateCodeFile(EFileType fileType, string filePath);
        void FlushCode();
        void DeleteCodeFile(ICodeFile codeFile);
    }
}

namespace torneTec.FlexRayMM.AbstractGenerator
{
    public class IncompletedCodeGenerationException : Exception
    {
        public IncompletedCodeGenerationException(Exception innerException)
            : base("Code generation was not completed.", innerException)
        {
        }
    }

    public abstract class Generator
    {
        protected SendMessage m_SendMessage;
        protected ICodeFileCreator m_CodeFileCreator;
        protected GeneratorSettings m_GeneratorSettings;
        protected IBusCfgData busCfgData;
        protected IKMatrixData kmatrixData;

        protected Generator(SendMessage sendMessage)
        {
            m_SendMessage = sendMessage;
            m_CodeFileCreator = new CodeFileCreator();
        }

        /// <summary>The host reaches the settings here and hands back restored ones.</summary>
        public GeneratorSettings GeneratorSettings
        {
            get { return m_GeneratorSettings; }
            set { m_GeneratorSettings = value; }
        }

        public virtual void GenerateCode(IKMatrixData p_kMatrixData, IBusCfgData p_busCfgData)
        {
            kmatrixData = p_kMatrixData;
            busCfgData = p_busCfgData;
        }

        public virtual void ClearDataStructure()
        {
            kmatrixData = null;
            busCfgData = null;
        }
    }

    public class GeneratorParameter : IGeneratorParameter
    {
        public GeneratorParameter(string id, Type type, object value, bool configurable, SendMessage sendMessage)
        {
            Id = id;
            Value = value;
        }

        public string Id { get; }
        public object Value { get; set; }
    }

    /// <summary>Settings with the parameters every generator has. Id and Version are not saved.</summary>
    [Serializable]
    public abstract class GeneratorSettings : ISerializable
    {
        protected SendMessage m_SendMessage;
        protected IGeneratorParameter m_Id;
        protected IGeneratorParameter m_Version;
        protected IGeneratorParameter m_RelativePath;
        protected IGeneratorParameter m_AbsolutePath;
        protected IDictionary<string, IGeneratorParameter> m_GeneratorParametersCollection = new Dictionary<string, IGeneratorParameter>();

        protected GeneratorSettings(SendMessage sendMessage)
        {
            m_SendMessage = sendMessage;
            m_Id = CreateBaseParameter("Id");
            m_Version = CreateBaseParameter("Version");
            m_RelativePath = CreateBaseParameter("RelativePath");
            m_AbsolutePath = CreateBaseParameter("AbsolutePath");
        }

        protected GeneratorSettings(SerializationInfo info, StreamingContext context)
            : this((SendMessage)null)
        {
            m_RelativePath.Value = info.GetString("RelativePath");
            m_AbsolutePath.Value = info.GetString("AbsolutePath");
        }

        /// <summary>Every parameter by its id, so the host can set any of them.</summary>
        public IDictionary<string, IGeneratorParameter> GeneratorParametersCollection
        {
            get { return m_GeneratorParametersCollection; }
        }

        public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("RelativePath", m_RelativePath.Value);
            info.AddValue("AbsolutePath", m_AbsolutePath.Value);
        }

        private IGeneratorParameter CreateBaseParameter(string id)
        {
            var parameter = new GeneratorParameter(id, typeof(string), null, true, m_SendMessage);
            m_GeneratorParametersCollection.Add(id, parameter);
            return parameter;
        }
    }

    /// <summary>Collects code files line by line and writes them on FlushCode.</summary>
    public sealed class CodeFileCreator : ICodeFileCreator
    {
        private readonly List<CodeFile> codeFiles = new List<CodeFile>();

        public ICodeFile InstantiateCodeFile(EFileType fileType, string filePath)
        {
            var codeFile = new CodeFile(filePath);
            codeFiles.Add(codeFile);
            return codeFile;
        }

        /// <summary>A '\' in a path is a folder separator, as on the host's own system.</summary>
        public void FlushCode()
        {
            try
            {
                foreach (CodeFile codeFile in codeFiles)
                {
                    string path = codeFile.FilePath.Replace('\\', Path.DirectorySeparatorChar);
                    Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(path)));
                    File.WriteAllLines(path, codeFile.Lines);
                }
            }
            catch (Exception exception) when (exception is IOException || exception is UnauthorizedAccessException)
            {
                throw new IncompletedCodeGenerationException(exception);
            }
        }

        public void DeleteCodeFile(ICodeFile codeFile)
        {
            codeFiles.Remove((CodeFile)codeFile);
        }

        private sealed class CodeFile : ICodeFile
        {
            public CodeFile(string filePath)
            {
                FilePath = filePath;
            }

            public string FilePath { get; }
            public List<string> Lines { get; } = new List<string>();

            public void AddCodeLine(ECodeSection section, string line)
            {
                Lines.Add(line);
            }
        }
    }
}

namespace torneTec.FlexRayMM.AbstractGenerator.CommonHelpers
{
    public static class CommonDMChecker
    {
        /// <summary>"_" and the bus configuration root's config id, or "" when it has none.</summary>
        public static string GetConfigIdAsVariablePostfix(IBusCfgData busCfgData)
        {
            IBusCfgRoot root = busCfgData.Entities.Root;
            IObjectBase rootNode = root.TopNodes.FirstOrDefault();
            string configId = rootNode == null ? null : root.Data.ConfigId.GetValue(rootNode);
            return string.IsNullOrEmpty(configId) ? string.Empty : "_" + configId;
        }

        public static IEnumerable<int> GetMembershipIdsByController(IObjectBase controller)
        {
            return new DataAccessor<IEnumerable<int>>("MembershipIds").GetValue(controller) ?? Enumerable.Empty<int>();
        }

        public static T GetParameterValue<T>(IObjectBase obj, IDataAccessor<T> accessor)
        {
            return accessor.GetValue(obj);
        }

        /// <summary>Null stays null; a value becomes its string form, numbers in the invariant culture.</summary>
        public static TResult GetParameterValue<TResult, TValue>(IObjectBase obj, IDataAccessor<TValue> accessor)
        {
            object value = accessor.GetValue(obj);
            if (value == null)
            {
                return default(TResult);
            }
            return (TResult)Convert.ChangeType(Convert.ToString(value, CultureInfo.InvariantCulture), typeof(TResult), CultureInfo.InvariantCulture);
        }
    }
}
