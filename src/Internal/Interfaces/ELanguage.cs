namespace torneTec.FlexRayMM.ExpSwCfgFileGenerator.Internal.Interfaces
{
    /// <summary>
    /// Languages currently used.
    /// </summary>
    internal enum ELanguage
    {
        /// <summary>German</summary>
        DE,
        /// <summary>English</summary>
        EN
    }
}
