using System.Runtime.CompilerServices;
using System;
using System.Timers;

namespace MELSALIO.Zigbee.Common
{
    /// <summary>
    /// ZigbeeDevice类里用到的常量定义
    /// </summary>
    public static class ZigBeeConstants
    {
        /// <summary>
        /// The three folders sit under the roaming, local and Documents roots; the paths are only
        /// built, and the folders may not exist yet.
        /// </summary>
        public static string ZoolkitCacheDataFolder()
        {
            return Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\Zallanex Electric\\ZoolkitCache";
        }

        public static string ZoolkitLocalAppDataFolder()
        {
            return Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\Zallanex Electric\\Zoolkit";
        }

        public static string ZoolkitProjectDataFolder()
        {
            return Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\Zallanex Electric\\Zoolkit";
        }

        /// <summary>
        /// Default AF radius value used when the client does not pass in a radius.
        /// </summary>
        public const int AF_DEFAULT_RADIUS = 10;
        /// <summary>
        /// This is the value for the destination endpoint when sending a broadcast.
        /// </summary>
        public const int BROADCAST_ENDPOINT = 0xFF;
        /// <summary>
        /// This is the value for the data endpoint, which is then enabled by AF for
        /// data traffic.
        /// </summary>
        public const int DATA_ENDPOINT = 232;
        /// <summary>
        /// This is the client endpoint that is used for using ZCL commands.
        /// </summary>
        public const byte DEFAULT_CLIENT_ENDPOINT = 1;
        /// <summary>
        /// Same value as Profile.HomeAutomation, kept as ushort to match 16-bit profile IDs.
        /// </summary>
        public const ushort PROFILE_HOME_AUTOMATION = 0x0104;
        /// <summary>
        /// This is the value of the Zigbee Device Object (ZDO) profile, which
        /// is used for processing ZDO commands.
        /// </summary>
        public const int ZDO_ENDPOINT = 0;
        /// <summary>
        /// ZDO commands use profile 0 together with ZDO_ENDPOINT 0.
        /// </summary>
        public const int ZDO_PROFILE = 0;
    }
}
