namespace MELSALIO.Zigbee.Common
{
    /// <summary>
    /// Logical type field bit 0-2
    /// </summary>
    public enum ZbmZdoEtLogicalType
    {
        /// <summary>
        /// Implicit numbering gives 0 to 3, the full range of a two-bit value; order must stay
        /// fixed.
        /// </summary>
        CeLogicalTypeCoordinator = 0, /*!< Zigbee Coordinator */
        CeLogicalTypeRouter, /*!< Zigbee Router */
        CeLogicalTypeEndDevice, /*!< Zigbee End Device */
        CeLogicalTypeUnknown, /*!< unknown */
    }  /* zbm_ce_zdo_logical_type_t */
    
}
