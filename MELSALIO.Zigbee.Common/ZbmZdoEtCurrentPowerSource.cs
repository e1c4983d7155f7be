namespace MELSALIO.Zigbee.Common
{
    /// <summary>
    /// Current Power Source field bit 8+9
    /// see: [ZigBeeHomeAutomation-Public-09-5377r16] table 2.74
    /// </summary>
    public enum ZbmZdoEtCurrentPowerSource
    {
        /// <summary>
        /// Members after this one take implicit values one apart, 1 to 3, so inserting or
        /// reordering entries shifts the codes of every later member.
        /// </summary>
        CeCurrentPowerSourceConstant = 0, /*!< Constant (stationary) power supply */
        CeCurrentPowerSourceRechargeableBattery, /*!< Rechargeable battery */
        CeCurrentPowerSourceDisposableBattery, /*!< Disposable battery. */
        CeCurrentPowerSourceReserved, /*!< Reserved */
    }  /* zbm_ce_zdo_current_power_source_t */
}
