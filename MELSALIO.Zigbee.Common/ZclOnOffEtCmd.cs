namespace MELSALIO.Zigbee.Common
{
    /// <summary>
    /// On/Off Commands enumeration
    /// </summary>
    public enum ZclOnOffEtCmd
    {
        /// <summary>
        /// These values are the command identifiers sent on the wire, so they must stay 0 to 2.
        /// </summary>
        CeCmdOff                             = 0x00, ///!< Command Off
        CeCmdOn                              = 0x01, ///!< Command On
        CeCmdToggle                          = 0x02, ///!< Command Toggle
    }
}
