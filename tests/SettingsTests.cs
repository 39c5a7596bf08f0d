/*
 * Checks that the generator settings survive saving through GetObjectData and restoring through
 * the serialization constructor, and that ClearDataStructure resets them. The restored object is
 * put back into the generator, so an actual run shows that the saved output switch took effect.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Example;
using torneTec.FlexRayMM.ExpSwCfgFileGenerator.Internal;
using Xunit;

namespace ExpSwCfgFileGenerator.Tests
{
    /// <summary>The generator settings, their defaults, saving and restoring.</summary>
    public class SettingsTests
    {
        [Fact]
        public void RestoredSettings_KeepLibraryNameAndOutputSwitch_AndHaveIdAndVersionAgain()
        {
            var generation = new Generation(new ExampleNetwork());
            generation.Parameters["LibraryName"].Value = "Lib";
            generation.Parameters["GenerateExpSWCfgFile"].Value = false;
            var info = new SerializationInfo(typeof(ExpSwCfgFileGeneratorSettings), new FormatterConverter());
            // GetObjectData fills the info, and the serialization constructor reads it back, the
            // same pair of calls a formatter makes.
            generation.Generator.GeneratorSettings.GetObjectData(info, new StreamingContext());

            var restored = new ExpSwCfgFileGeneratorSettings(info, new StreamingContext());
            generation.Generator.GeneratorSettings = restored;

            Assert.Equal("Lib", restored.LibraryName);
            Assert.False(restored.GenerateExpSWCfgFile);
            // Id and Version are present again after restoring, and Version equals the assembly
            // version of the settings class.
            Assert.Equal("ExpSwCfgFileGenerator", restored.Id);
            Assert.Equal(typeof(ExpSwCfgFileGeneratorSettings).Assembly.GetName().Version.ToString(), restored.Version);
            Assert.Equal("cfg", restored.RelativePath);
            // The paths set by Generation come back unchanged.
            Assert.Equal(generation.Folder, restored.AbsolutePath);
            // Parameters now reads from the restored object, so a null result with no messages
            // shows that GenerateExpSWCfgFile false was kept.
            Assert.Null(generation.Run());
            Assert.Empty(generation.Messages);
        }

        [Fact]
        public void ClearDataStructure_BringsBackTheDefaultsOfANewGenerator()
        {
            var generation = new Generation(new ExampleNetwork());

            // The output is switched off first, so the later check shows that ClearDataStructure
            // really resets it to true.
            generation.Parameters["GenerateExpSWCfgFile"].Value = false;
            generation.Generator.ClearDataStructure();

            var settings = (ExpSwCfgFileGeneratorSettings)generation.Generator.GeneratorSettings;
            Assert.Equal("ExpSwCfgFileGenerator", settings.Id);
            Assert.Equal(typeof(ExpSwCfgFileGeneratorSettings).Assembly.GetName().Version.ToString(), settings.Version);
            // The defaults are relative path .\expswcfg, empty library name and absolute path, and
            // no CRC algorithms. The values Generation set earlier are gone.
            Assert.Equal(".\\expswcfg", settings.RelativePath);
            Assert.Equal("", settings.LibraryName);
            Assert.Equal("", settings.AbsolutePath);
            Assert.True(settings.GenerateExpSWCfgFile);
            Assert.Equal(new Dictionary<int, string>(), settings.CrcAlgorithms);
        }
    }
}
