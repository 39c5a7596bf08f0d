using System.CodeDom.Compiler;
using System;
using System.Xml.Serialization;
using System.Collections.Generic;

using TorneTec.Hbc.Data;

using Ifc = torneTec.Bus.Common.BusDataAccessSupporter.Interfaces.FlexRayDataModel;
using torneTec.FlexRayMM.FlexRayDataModel.Interfaces;

namespace torneTec.FlexRayMM.ExpSwCfgFileGenerator.Internal.DataAcquisition.Channels
{
    /// <summary>
    /// Collects channel timing providers across all channels, keyed by Id; the single instance
    /// keeps state between runs until ClearAll is called.
    /// </summary>
    internal sealed class TimingManager
    {
        #region singleton mgmt
        // Singleton class realized according to C# 4 coding guidelines

        // only one instance of the class can be created (inspite of multithreading)

        // the writer of this class has to take care that this class is not used before the explicit static constructor
        // has finished executing and initialized the object instance.

        private static readonly TimingManager instance;

        /// <summary>
        /// Explicit static constructor to tell C# compiler
        /// not to mark type as beforefieldinit
        /// </summary>
        static TimingManager()
        {
            TimingManager.instance = new TimingManager();
        }

        #endregion

        private readonly IDictionary<string, ASTElementProvider> asts;

        private TimingManager() 
        {
            // A sorted dictionary makes GetASTPerChannel return timings in ascending Id order, so
            // output order does not depend on insertion order.
            this.asts = new SortedDictionary<string, ASTElementProvider>();
        }

        
        internal static TimingManager Instance
        {
            get
            {
                return TimingManager.instance;
            }
        }


        internal void AddAST(ASTElementProvider astElementProvider) 
        {
            // The first provider added for an Id is kept and later ones with the same Id are
            // dropped.
            if (!asts.ContainsKey(astElementProvider.Id)) 
            {
                asts.Add(astElementProvider.Id, astElementProvider);
            }
            else 
            {
                // there may be ASTs which controls multiple signals
            }
        }

        /// <summary>
        /// Provides all channel timings for a defined channel
        /// </summary>
        /// <param name="channelId">Unique channel identifier</param>
        internal IList<ASTElementProvider> GetASTPerChannel(string channelId)
        {
            IList<ASTElementProvider> astsPerChannel = new List<ASTElementProvider>();
            // Linear scan over all timings; a channel with no timings gets an empty list, never
            // null.
            foreach (ASTElementProvider ast in this.asts.Values)
            {
                // Throws if a stored provider has a null IdOfConnectedChannel.
                if (ast.IdOfConnectedChannel.Equals(channelId))
                {
                    astsPerChannel.Add(ast);
                }

            }

            return astsPerChannel;
        }

        /// <summary>
        /// Must run before each new generation, since the shared instance otherwise carries timings
        /// over from a previous run.
        /// </summary>
        internal void ClearAll()
        {
            this.asts.Clear();
        }

    }
}
