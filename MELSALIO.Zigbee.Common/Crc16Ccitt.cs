/*
 * Computes a 16-bit CRC over a byte range with generator polynomial 0x1021, feeding each byte into
 * the high bits and shifting most-significant bit first from a fixed seed, and returns the
 * register as is, with no reflection or final XOR.
 */
namespace MELSALIO.Zigbee.Common
{
    /// <summary>
    /// CRC16 CCITT 校验
    /// </summary>
    public class Crc16Ccitt
    {
        private const ushort IP_UTILITY_CCITT_GENERATOR = 0x1021;
        private const ushort IP_UTILITY_INITIAL_VALUE = 0xFA50;

        public static ushort checkCrc16(byte[] buf, int start, int len)
        {
            ushort crc = IP_UTILITY_INITIAL_VALUE;
            // Covers buf[start] through buf[start+len-1]; a len of 0 returns the seed unchanged,
            // and a range running past the array end throws.
            for (int index = start; index < start + len; index++)
            {
                crc = IpUtilityUpdateCrc(crc, buf[index]);
            }
            return crc;
        }

        private static ushort IpUtilityUpdateCrc(ushort crc, byte newuint8)
        {
            crc ^= (ushort)(newuint8 << 8);
            for (int bit = 0; bit < 8; bit++)
            {
                if ((crc & 0x8000) != 0)
                {
                    crc = (ushort)((crc << 1) ^ IP_UTILITY_CCITT_GENERATOR);
                }
                else
                {
                    crc <<= 1;
                }
            }
            return crc;
        }
    }
}
