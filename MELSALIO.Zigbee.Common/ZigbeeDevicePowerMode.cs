namespace MELSALIO.Zigbee.Common
{
    /// <summary>
    /// Indicates the (sleepy) device's power mode
    /// ZigBeeHomeAutomation-Public-09-5377r16.pdf -> Table 2-34, subfield power mode
    /// </summary>
    public enum ZigbeeDevicePowerMode
    {
        /// <summary>
        /// Receiver of the node turned on when idle
        /// </summary>
        OnWhenIdle = 0,

        /// <summary>
        /// Receiver of the node turned on perodically
        /// </summary>
        OnPeriodically = 1,

        /// <summary>
        /// Receiver of the node turned on when stimulated
        /// </summary>
        OnWhenStimulated = 2,

        /// <summary>
        /// Unknown
        /// </summary>
        Unknown = 3
    }
}
