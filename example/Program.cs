using System;
using System.Collections.Generic;
using torneTec.FlexRayMM.ExpSwCfgFileGenerator;
using torneTec.FlexRayMM.MessageManager.Interfaces;

namespace Example
{
    /// <summary>
    /// Plays the host: builds the example network, creates the generator, sets its settings through the
    /// settings' parameters and lets it write the configuration file into the folder given as argument.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length != 1)
            {
                Console.Error.WriteLine("usage: Example OUTPUT_FOLDER");
                return 2;
            }

            var network = new ExampleNetwork();
            SendMessage sendMessage = (messageId, priority, sender, parameters) =>
                Console.WriteLine(priority + " " + messageId + ": " + string.Join(", ", parameters));
            var generator = new ExpSwCfgFileGenerator(sendMessage, network.TraceStructures);

            var parameters = generator.GeneratorSettings.GeneratorParametersCollection;
            parameters["LibraryName"].Value = "FlexRayNet";
            parameters["AbsolutePath"].Value = args[0];
            parameters["RelativePath"].Value = "expswcfg";
            parameters["CrcAlgorithms"].Value = new Dictionary<int, string> { { 7, "CRC_8H2F" }, { 23, "CRC_SWNM1" } };

            generator.GenerateCode(network.KMatrixData, network.BusCfgData);
            return 0;
        }
    }
}
