namespace torneTec.FlexRayMM.ExpSwCfgFileGenerator.Internal.DataAcquisition.Common
{
    /// <summary>
    /// Available directions.
    /// </summary>
    internal enum EDirection
    {
        /// <summary>
        /// SENDING
        /// </summary>
        SENDING,
        /// <summary>
        /// RECEIVING
        /// </summary>
        RECEIVING,
        /// <summary>
        /// BOTH
        /// </summary>
        BOTH
    }
}
