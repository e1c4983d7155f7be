/*
 * Translates a logical type byte into either a display string or a ZbmZdoEtLogicalType value,
 * mapping 0, 1 and 2 to coordinator, router and end device.
 */
namespace MELSALIO.Zigbee.Common
{
    public static class ZigbeeDeviceLogicTypeConversion
    {
        public static string LogicalTypeAsStringById(byte lt)
        {
            switch (lt)
            {
                case 0:
                    return "Coordinator";
                case 1:
                    return "Router";
                case 2:
                    return "End Device";
                default:
                    return "Unknown";
            }
        }

        public static ZbmZdoEtLogicalType LogicalTypeById(byte lt)
        {
            // Only the low three bits are examined, so 0x11 maps to router, whereas
            // LogicalTypeAsStringById compares the whole byte and returns "Unknown" for it.
            switch (0x7 & lt)
            {
                case 0:
                    return ZbmZdoEtLogicalType.CeLogicalTypeCoordinator;
                case 1:
                    return ZbmZdoEtLogicalType.CeLogicalTypeRouter;
                case 2:
                    return ZbmZdoEtLogicalType.CeLogicalTypeEndDevice;
                default:
                    return ZbmZdoEtLogicalType.CeLogicalTypeUnknown;
            }
        }
    }

}
