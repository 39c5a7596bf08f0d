/*
 * Bundles the data sources and services that element providers share into one object handed to
 * their constructors: bus accessors, the id manager, processing information and the trc structure.
 * Each property is set once in the constructor and has a private setter.
 */
using System;
using torneTec.FlexRayMM.ExpSwCfgFileGenerator.Internal.DataAcquisition.Codings;
using torneTec.FlexRayMM.ExpSwCfgFileGenerator.Internal.DataAcquisition.Common;
using torneTec.FlexRayMM.TrcFileGenerator.Interfaces;
using torneTec.Bus.Common.BusDataAccessSupporter.Interfaces.FlexRayDataModel;
using System.Globalization;

namespace torneTec.FlexRayMM.ExpSwCfgFileGenerator.Internal
{
    internal class ParameterContainer
    {
        #region Constructors

        public ParameterContainer(BDASAccessors bdasAccessors, GlobalIdManager globalIdManager, IProcessingInformationProvider processingInformationProvider, ITrcDataStructure trcDataStructure)
        {
            this.BDASAccessors = bdasAccessors;
            this.IdProvider = globalIdManager;
            this.ProcessingInformationProvider = processingInformationProvider;
            this.TrcDataStructure = trcDataStructure;
            // Both are read from bdasAccessors once here, so they keep whatever it returned at
            // construction. A null bdasAccessors throws NullReferenceException.
            this.KMatrixData = bdasAccessors.KMatrixData;
            this.BusCfgData = bdasAccessors.BusCfgData;
        }

        #endregion

        #region Properties

        /// <summary>
        /// A fixed en-US culture for number formatting, so 1.5 prints as "1.5" whatever the machine
        /// culture is. Unlike the properties, this is a writable field.
        /// </summary>
        internal System.IFormatProvider formatProvider = CultureInfo.GetCultureInfo("en-US");

        internal BDASAccessors BDASAccessors
        {
            get;
            private set;
        }

        internal GlobalIdManager IdProvider 
        { 
            get;
            private set;
        }

        internal IProcessingInformationProvider ProcessingInformationProvider 
        { 
            get; 
            private set; 
        }

        internal ITrcDataStructure TrcDataStructure 
        { 
            get; 
            private set; 
        }

        internal IKMatrixData KMatrixData 
        { 
            get; 
            private set; 
        }

        internal IBusCfgData BusCfgData 
        {
            get; 
            private set;
        }

        #endregion
    }
}
