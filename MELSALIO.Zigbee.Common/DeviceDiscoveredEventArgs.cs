using System;

namespace MELSALIO.Zigbee.Common
{
    /// <summary>
    /// This is the delegate that would be used to let UI beware of that network discovered with new device.
    /// </summary>
    /// <param name="num">networkaddres of the new device</param>
    public delegate void DeviceDetectedInTableHandler(int num);

    /// <summary>
    /// Raised for each discovered device; the args carry only its 16-bit network address, which
    /// stays zero unless the raiser sets it.
    /// </summary>
    public delegate void DeviceDiscoveredHandler(object sender, DeviceDiscoveredEventArgs e);

    public class DeviceDiscoveredEventArgs : EventArgs
    {

        private ushort _deviceNetworkAddress;
        public ushort DeviceNetworkAddress
        {
            get { return this._deviceNetworkAddress; }
            set { this._deviceNetworkAddress = value; }
        }

    }
}
