/*
 * Maps a 16-bit application profile ID to a readable name; any ID that is not listed, including 0,
 * returns "Unknown".
 */
namespace MELSALIO.Zigbee.Common
{
    public static class ZigbeeApplicationProfileConversion
    {

        public static string ApplicationProfileAsStringById(ushort ap)
        {
            switch (ap)
            {
                case 0x0101:
                    return "Industrial Plant Monitoring";
                case 0x0104:
                    return "Home Automation";
                case 0x0105:
                    return "Commercial Building Automation";
                case 0x0107:
                    return "Telecom Applications";
                case 0x0108:
                    return "Personal Home & Hospital Care";
                // This is the same value that the Profile enum names SmartEnergy.
                case 0x0109:
                    return "Advanced Metering Initiative";
                default:
                    return "Unknown";
            }
        }
    }
}
