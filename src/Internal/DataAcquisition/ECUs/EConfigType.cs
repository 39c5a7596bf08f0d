namespace torneTec.FlexRayMM.ExpSwCfgFileGenerator.Internal.DataAcquisition.ECUs
{
    /// <summary>
    /// Available configuration types.
    /// </summary>
    internal enum EConfigType
    {
        /// <summary>
        /// INPUT
        /// </summary>
        INPUT,
        /// <summary>
        /// OUTPUT
        /// </summary>
        OUTPUT,
        /// <summary>
        /// MONITORING
        /// </summary>
        MONITORING
    }
}
