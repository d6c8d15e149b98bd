/* Modbus RTU CRC16 (polynomial 0xA001, start 0xFFFF), shared by the driver and device stand-ins. */
#include <stdint.h>

static uint16_t crc16(const uint8_t *p, int n)
{
	uint16_t crc = 0xFFFF;
	while (n--) {
		crc ^= *p++;
		for (int b = 0; b < 8; b++) crc = (crc & 1) ? (crc >> 1) ^ 0xA001 : crc >> 1;
	}
	return crc;
}
