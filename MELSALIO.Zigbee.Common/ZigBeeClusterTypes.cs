using System.Runtime.CompilerServices;

namespace MELSALIO.Zigbee.Common
{
    /// <summary>
    /// Cluster IDs are ushort to match 16-bit ZCL cluster identifiers; the class also holds the
    /// byte-length table for ZCL data types.
    /// </summary>
    public static class ZigBeeClusterTypes
    {
        /// <summary>
        /// the Cluster ID for the Basic cluster.
        /// </summary>
        public const ushort Basic = 0x0000;
        /// <summary>
        /// the Cluster ID for the Power Configuration cluster.
        /// </summary>
        public const ushort PowerConfiguration = 0x0001;
        /// <summary>
        /// the Cluster ID for the Device Temperature Configuration cluster.
        /// </summary>
        public const ushort DeviceTemperatureConfiguration = 0x0002;
        /// <summary>
        /// the Cluster ID for the Identify cluster.
        /// </summary>
        public const ushort Identify = 0x0003;
        /// <summary>
        /// the Cluster ID for the Groups cluster.
        /// </summary>
        public const ushort Groups = 0x0004;
        /// <summary>
        /// the Cluster ID for the Scenes cluster.
        /// </summary>
        public const ushort Scenes = 0x0005;
        /// <summary>
        /// the Cluster ID for the On/Off cluster.
        /// </summary>
        public const ushort OnOff = 0x0006;
        /// <summary>
        /// the Cluster ID for the On/Off Switch Configuration cluster.
        /// </summary>
        public const ushort OnOffSwitchConfiguration = 0x0007;
        /// <summary>
        /// the Cluster ID for the Level Control cluster.
        /// </summary>
        public const ushort LevelControl = 0x0008;
        /// <summary>
        /// the Cluster ID for the Alarms cluster.
        /// </summary>
        public const ushort Alarms = 0x0009;
        /// <summary>
        /// the Cluster ID for the Time cluster.
        /// </summary>
        public const ushort TimeCluster = 0x000A;
        /// <summary>
        /// The Cluster ID for the RSSI Location cluster.
        /// </summary>
        public const ushort RSSILocation = 0x000B;

        // DataTypeLength is a function that gets the length of the passed
        // data type. If an invalid data type is passed, then it will return
        // 0.
        public static byte ZclIfGetDataTypeLength(ZclEtDataType dataType)
        {
            // Gives the fixed byte size of one value of the type; 0 means the type has no size
            // listed here, so callers must not treat 0 as an empty value.
            switch (dataType)
            {
                case ZclEtDataType.CeDataTypeData8:
                case ZclEtDataType.CeDataTypeBoolean:
                case ZclEtDataType.CeDataTypeBitmap8:
                case ZclEtDataType.CeDataTypeUint8:
                case ZclEtDataType.CeDataTypeInt8:
                case ZclEtDataType.CeDataTypeEnum8:
                // For the string types this is the width of the length prefix, not of the text;
                // e.g. a 5-character CharStr takes 1 + 5 = 6 bytes.
                case ZclEtDataType.CeDataTypeOctetStr:
                case ZclEtDataType.CeDataTypeCharStr: return 1;
                case ZclEtDataType.CeDataTypeData16:
                case ZclEtDataType.CeDataTypeBitmap16:
                case ZclEtDataType.CeDataTypeUint16:
                case ZclEtDataType.CeDataTypeInt16:
                case ZclEtDataType.CeDataTypeEnum16:
                case ZclEtDataType.CeDataTypeSemiPrec:
                // The long string types have a 2-byte length prefix, so again only the prefix
                // width is returned.
                case ZclEtDataType.CeDataTypeLongOctetStr:
                case ZclEtDataType.CeDataTypeLongCharStr:
                case ZclEtDataType.CeDataTypeClusterId:
                case ZclEtDataType.CeDataTypeAttrId: return 2;
                case ZclEtDataType.CeDataTypeData24:
                case ZclEtDataType.CeDataTypeBitmap24:
                case ZclEtDataType.CeDataTypeUint24:
                case ZclEtDataType.CeDataTypeInt24: return 3;
                case ZclEtDataType.CeDataTypeData32:
                case ZclEtDataType.CeDataTypeBitmap32:
                case ZclEtDataType.CeDataTypeUint32:
                case ZclEtDataType.CeDataTypeInt32:
                case ZclEtDataType.CeDataTypeSinglePrec:
                case ZclEtDataType.CeDataTypeTod:
                case ZclEtDataType.CeDataTypeDate:
                case ZclEtDataType.CeDataTypeUtc:
                case ZclEtDataType.CeDataTypeBacOid: return 4;
                // Only 40- and 48-bit unsigned sizes are listed; other widths of these families
                // fall through to 0.
                case ZclEtDataType.CeDataTypeUint40: return 5;
                case ZclEtDataType.CeDataTypeUint48: return 6;
                // IEEE addresses are 64-bit, the same width as the ulong MAC fields in ZIDevInfo.
                case ZclEtDataType.CeDataTypeDoublePrec:
                case ZclEtDataType.CeDataTypeIeeeAddr: return 8;
                // Any unlisted type lands here and gives 0 instead of throwing.
                default: return 0;
            }
        }
    }
}
