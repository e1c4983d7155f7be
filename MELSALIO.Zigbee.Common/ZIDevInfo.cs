/*
 * Holds one device's settings as plain read-write properties with no checks: SelfMacAddr and
 * CoordinatorMacAddr as 64-bit values, the PAN ID and extended PAN ID, the application profile,
 * the device status and a version string. Numeric fields start at 0, Profile and DevStatus start
 * at their Unknown members, and ZIVersion stays null until it is set.
 */
using System;

namespace MELSALIO.Zigbee.Common
{
    /// <summary>
    /// 保存一个设备的信息
    /// </summary>
    public class ZIDevInfo
    {
        private ulong coordinatorMacAddr = 0;
        public ulong CoordinatorMacAddr
        {
            get { return coordinatorMacAddr; }
            set { coordinatorMacAddr = value; }
        }

        private DeviceStatus devStatus = DeviceStatus.Unknown;
        public DeviceStatus DevStatus
        {
            get { return devStatus; }
            set { devStatus = value; }
        }

        private ulong extendedPanId = 0;
        public ulong ExtendedPanId
        {
            get { return extendedPanId; }
            set { extendedPanId = value; }
        }

        private UInt16 panId = 0;
        public UInt16 PanId
        {
            get { return panId; }
            set { panId = value; }
        }

        private Profile profile = Profile.Unknown;
        public Profile Profile
        {
            get { return profile; }
            set { profile = value; }
        }

        private ulong selfMacAddr = 0;
        public ulong SelfMacAddr
        {
            get { return selfMacAddr; }
            set { selfMacAddr = value; }
        }

        private string zi_version;
        public string ZIVersion
        {
            get { return zi_version; }
            set { zi_version = value; }
        }
    }
}
