namespace torneTec.FlexRayMM.ExpSwCfgFileGenerator.Internal.DataAcquisition.PDUs
{
    /// <summary>
    /// Available timing types.
    /// </summary>
    internal enum ETimingType
    {
        /// <summary>
        /// DYNAMIC
        /// </summary>
        DYNAMIC,
        /// <summary>
        /// STATIC
        /// </summary>
        STATIC
    }
}
