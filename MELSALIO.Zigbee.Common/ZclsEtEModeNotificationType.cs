namespace MELSALIO.Zigbee.Common
{
    /// <summary>
    /// The ZigBee Cluster Library Rev. 2.0, Sec. 2.4.1.6.2 enhanced status
    /// notification type  
    /// </summary>
    public enum ZclsEtEModeNotificationType
    {
        /// <summary>
        /// The values are explicit wire codes 0 to 4, so reordering the members does not change
        /// their meaning; renumbering them does.
        /// </summary>
        zbm_ce_emode_add_group = 0x00,   ///!< Add group
        /// <summary>
        /// Unlike add group, this code asks for the group only on a device that is currently
        /// identifying.
        /// </summary>
        zbm_ce_emode_add_group_if_identifying = 0x01,   ///!< Add group if 
                                                 // identifying
        zbm_ce_emode_remove_group = 0x02,   ///!< Remove group
        zbm_ce_emode_store_scene = 0x03,   ///!< Store scene
        zbm_ce_emode_remove_scene = 0x04    ///!< Remove scene

    } /* zbm_ce_emode_notification_type_t */
}
