namespace MELSALIO.Zigbee.Common
{
    /// <summary>
    /// Current Power Source Level field bit 9+10
    /// </summary>
    public enum ZbmZdoEtCurrentPowerSourceLevel
    {
        /// <summary>
        /// The levels step by 4, which matches the two-bit level sitting in bits 2 and 3 of a byte;
        /// 255 lies outside that field.
        /// </summary>
        CeCurrentPowerSourceLevelCritical = 0, /*!< Critically Low */
        CeCurrentPowerSourceLevel33 = 4, /*!< Approximately 33% */
        CeCurrentPowerSourceLevel66 = 8, /*!< Approximately 66% */
        CeCurrentPowerSourceLevel100 = 12, /*!< Approximately 100% */
        CeCurrentPowerSourceLevelUnknown = 255, /*!< Unknown */

    } /* zbm_ce_zdo_current_power_source_level_t */

}
