/*
 * Computes a 16-bit CRC over a string's characters with a caller-chosen polynomial, returning four
 * uppercase hex digits.
 */
namespace NetTalk
{
    internal class xcrc16
    {
        public string CRC16(string cache, ushort polybase)
        {
            ushort crc = 0xFFFF;
            for (int index = 0; index < cache.Length; index++)
            {
                // Each UTF-16 char is XORed in whole, so a char above 0xFF also changes the high
                // byte.
                crc ^= cache[index];
                for (int j = 0; j < 8; j++)
                {
                    if ((crc & 1) > 0)
                    {
                        // Bits are consumed low-first, so polybase is applied in bit-reversed
                        // form.
                        crc >>= 1;
                        crc ^= polybase;
                    }
                    else
                    {
                        crc >>= 1;
                    }
                }
            }
            // PadLeft keeps leading zeros, so 0xAB gives "00AB"; an empty string gives "FFFF".
            return (crc.ToString("X").PadLeft(4, '0'));
        }
        private int ConvertHTD(byte Hexa)
        {
            if ((Hexa >= '0') && (Hexa <= '9'))
                return Hexa - '0';
            else
                return Hexa - 55;
        }

    }
}
