namespace MELSALIO.Zigbee.Common
{
    public enum OnLineType
    {
        Unknown = 0,
        OffLine = 1,
        OnLine = 2,
        PartlyOnLine = 3
    }

    /// <summary>
    /// 各个设备类型所用的应用规范
    /// </summary>
    public enum Profile
    {
        /// <summary>
        /// 未知
        /// </summary>
        Unknown = 0,
        /// <summary>
        /// 家庭自动化
        /// </summary>
        HomeAutomation = 0x0104,
        /// <summary>
        /// 智能能源
        /// </summary>
        SmartEnergy = 0x0109
    }

    /// <summary>
    /// 设备状态
    /// </summary>
    public enum DeviceStatus
    {
        /// <summary>
        /// Unknown is 0, so a zeroed or never-set status reads as Unknown; ZIDevInfo starts from
        /// this value.
        /// </summary>
        Unknown = 0,
        NotJoined = 1,
        JoinedWithCoordinatorConnection = 2,
        JoinedWithoutCoordinatorConnection = 3
    }
}
