namespace torneTec.FlexRayMM.ExpSwCfgFileGenerator.Internal.DataAcquisition.Codings
{
    using torneTec.FlexRayMM.ExpSwCfgFileGenerator.Internal.Interfaces;

    /// <summary>
    /// Specifies the available internal codings.
    /// </summary>
    internal enum EInternalCoding
    {
        /// <summary>
        /// Internal coding for full valued 8 bit integer signals.
        /// Minimum value 0. Maximum value 255.
        /// </summary>
        CODING_UINT8_FULL, 
        /// <summary>
        /// Internal coding for full valued 32 bit integer signals.
        /// Minimum value 0. Maximum value 4294967295.
        /// </summary>
        CODING_UINT32_FULL,
        /// <summary>
        /// Internal coding for direct and preparation signal source switches.
        /// 0
        ///    = Preparation
        /// 1
        ///    = Direct
        /// </summary>
        CODING_SOURCE_SWITCH_1, // 0 = PREPARATION, 1 = DIRECT
        /// <summary>
        /// Internal coding for 32 bit integer true/false states.
        /// 0
        ///    = False
        /// 1 to 4294967295
        ///    = True 
        /// </summary>
        CODING_UINT32_TRUE_FALSE, // 0 = FALSE, 1..4294967295 = TRUE
        /// <summary>
        /// Internal coding of the null frame status error level.
        /// 0
        ///    = OK
        /// 1
        ///    = Low
        /// 2
        ///    = High
        /// </summary>
        CODING_NULLFRAME_STATUS_1,
        /// <summary>
        /// Internal coding of the TxValidity error level.
        /// 0
        ///    = OK
        /// 1
        ///    = Medium
        /// 2
        ///    = Invalid
        /// </summary>
        CODING_TX_VALIDITY_1,
        /// <summary>
        /// Internal coding for signal direct and preparation source switch.
        /// 0
        ///    = Default
        /// 1
        ///    = Direct
        /// 2
        ///    = Preparation
        /// </summary>
        CODING_SOURCE_SWITCH_SIGNAL_1,
        /// <summary>
        /// Internal coding for signal preparation, intermediate and direct source switch coding.
        /// 0
        ///    = Default
        /// 1
        ///    = Preparation
        /// 2
        ///    = Intermediate
        /// 4
        ///    = Direct
        /// </summary>
        CODING_SOURCE_SWITCH_SIGNAL_2, // 0 = DEFAULT_VALUE, 1 = PREPARATION, 2 = INTERMEDIATE, 4 = DIRECT
        /// <summary>
        /// 0 = INVALID, 1 = VALID.
        /// </summary>
        CODING_UINT32_0_1, // 0 = INVALID, 1 = VALID
        /// <summary>
        /// Values are single bits: 0 = PASSED, 2 = FAILED, 4 = AVAILABLE.
        /// </summary>
        CODING_PDU_CRC_STATUS, // 0 = PASSED, 2 = FAILED, 4 = AVAILABLE
        /// <summary>
        /// Each error class occupies its own byte of bit flags, e.g. 1..128 for length mismatch and
        /// 256..32768 for cycle counter mismatch; 0 means OK.
        /// </summary>
        CODING_PDU_ERROR_STATUS_1, // 0 = OK, 1..128 = PDU_LENGTH_MISMATCH, 256..32768 = PDU_CYCLE_COUNTER_MISMATCH,  65536..8388608 = PDU_UPDATE_BIT_MISMATCH,  16777216..1073741824 = PDU_SIGNAL_QUALITY_MISMATCH
        /// <summary>
        /// Ranges are bit groups: 4..256 model specific, 512..32768 static status, 65536..8388608
        /// dynamic status; 0 means available.
        /// </summary>
        CODING_SIGNAL_STATUS_1, // 0 = AVAILABLE, 1..2 = RESERVED, 4..256 = MODEL_SPECIFIC,  512..32768 = STATIC_SIGNAL_STATUS, 65536..8388608 = DYNAMIC_SIGNAL_STATUS
        /// <summary>
        /// 0 = STATIC, 1 = DYNAMIC.
        /// </summary>
        CODING_AC_RUNTIME_BEHAVIOR_1, // 0 = STATIC, 1 = DYNAMIC
        /// <summary>
        /// Only the values 7 and 23 are defined, each naming one CRC algorithm.
        /// </summary>
        CODING_CRC_ALGS, // 7 = CRC_8H2F_22PERIODIC_34ID_1BIT_LEADING_ID_0_7BIT8_CIRCULAR8_TOPBIT1,  23 = CRC_SWNM1_14PERIODIC_15ID_0BIT_TRAILING_ID_0_15BIT_EVERY_BYTE_BIG_ENDIAN_TOPBIT0
        /// <summary>
        /// 0 = UNAVAILABLE, 256 = AVAILABLE.
        /// </summary>
        CODING_TM_1, // 0 = UNAVAILABLE, 256 = AVAILABLE
        /// <summary>
        /// Single bit per level: 1 = NONE, 2 = WEAK, 4 = MEDIUM, 8 = STRONG.
        /// </summary>
        CODING_TM_2, // 1 = NONE, 2 = WEAK, 4 = MEDIUM, 8 = STRONG
    }

    /// <summary>
    /// Provider for the available internal codings.
    /// </summary>
    internal interface IProcessingInformationProvider : IXMLElementProvider
    {
        /// <summary>
        /// Returns the corresponding id for the given internal coding.
        /// </summary>
        /// <param name="codingType">The given internal coding.</param>
        /// <returns>The corresponding id for the given internal coding.</returns>
        string GetInternalCodingId(EInternalCoding codingType);
    }
}
