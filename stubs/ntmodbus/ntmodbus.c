/* Stand-in for the NTMODBUS protocol driver (NTMODBUS.64.tlk): a third-party, free Modbus master
 * driver, not the maker's. Exports the 21 functions NetTalk's xmodel binds, with the signatures of
 * its invoker delegates. Modbus TCP (MBAP header) on link type 1, Modbus RTU (CRC16) on link type 0.
 * DataType 0 Read Numeric = holding registers (fn 3), 1 Read Boolean = coils (fn 1),
 * 2 Write Numeric = write multiple registers (fn 16), 3 Write Boolean = write multiple coils (fn 15).
 * P0 = slave id (1..247, empty = 1), P1 = start address (0..65535, empty = 0),
 * P2 = numeric format: empty or U = unsigned 16 bit, S = signed 16 bit. P3..P9 are not used.
 * Handshake: DLLIdleCall starts an exchange (1) and ends it on timeout (0); a reply is complete when
 * DLLDataCall returns 0; DLLGetDriverStatus is empty on success. See NTMODBUS.Commands.pdf. */
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <time.h>
#include "../crc16.h"

#define MAXPOINTS 1000
#define MAXTEXT 1000
#define BUFSZ 300

static int linktype, datatype, numpoints, slave, start, timeout_ms, is_signed;
static int state;		/* 0 ready, 1 exchange running, 2 finished */
static int done, chunk;		/* points already exchanged, points in the frame on the line */
static uint16_t transaction;
static uint8_t tx[BUFSZ], rx[BUFSZ];
static int txsize, txflag, rxwait, rxbase;
static struct timespec t0;
static char status[MAXTEXT];
static double values[MAXPOINTS];
static char texts[MAXPOINTS][MAXTEXT];

static void copyout(char *dst, const char *src)
{
	snprintf(dst, MAXTEXT, "%s", src);
}

static long elapsed_ms(void)
{
	struct timespec t;
	clock_gettime(CLOCK_MONOTONIC, &t);
	return (t.tv_sec - t0.tv_sec) * 1000 + (t.tv_nsec - t0.tv_nsec) / 1000000;
}

/* Parses P as an integer in lo..hi; empty or NULL gives def. Returns -1 when it does not parse. */
static long param(const char *p, long def, long lo, long hi)
{
	char *end;
	long v;
	if (!p || !*p) return def;
	v = strtol(p, &end, 10);
	return (*end || v < lo || v > hi) ? -1 : v;
}

static int maxperframe(void)
{
	static const int max[4] = { 125, 2000, 123, 1968 };
	return max[datatype];
}

/* Builds the next request PDU for the points from 'done' on and frames it for the link. */
static void buildrequest(void)
{
	static const uint8_t fn[4] = { 3, 1, 16, 15 };
	uint8_t pdu[BUFSZ];
	int n = 0, addr = start + done;

	chunk = numpoints - done < maxperframe() ? numpoints - done : maxperframe();
	pdu[n++] = fn[datatype];
	pdu[n++] = addr >> 8; pdu[n++] = addr;
	pdu[n++] = chunk >> 8; pdu[n++] = chunk;
	if (datatype == 2) {
		pdu[n++] = chunk * 2;
		for (int i = 0; i < chunk; i++) {
			double v = values[done + i];
			long r = (long)(v < 0 ? v - 0.5 : v + 0.5);
			if (is_signed) r = r < -32768 ? -32768 : r > 32767 ? 32767 : r;
			else r = r < 0 ? 0 : r > 65535 ? 65535 : r;
			pdu[n++] = (uint16_t)r >> 8; pdu[n++] = (uint16_t)r;
		}
	} else if (datatype == 3) {
		pdu[n++] = (chunk + 7) / 8;
		memset(pdu + n, 0, (chunk + 7) / 8);
		for (int i = 0; i < chunk; i++)
			if (values[done + i] != 0) pdu[n + i / 8] |= 1 << (i % 8);
		n += (chunk + 7) / 8;
	}
	txsize = 0;
	if (linktype == 1) {
		transaction++;
		tx[txsize++] = transaction >> 8; tx[txsize++] = transaction;
		tx[txsize++] = 0; tx[txsize++] = 0;		/* protocol id */
		tx[txsize++] = (n + 1) >> 8; tx[txsize++] = n + 1;
		tx[txsize++] = slave;
		memcpy(tx + txsize, pdu, n); txsize += n;
	} else {
		tx[txsize++] = slave;
		memcpy(tx + txsize, pdu, n); txsize += n;
		uint16_t crc = crc16(tx, txsize);
		tx[txsize++] = crc; tx[txsize++] = crc >> 8;
	}
	txflag = 1;
	rxwait = rxbase = 0;
	clock_gettime(CLOCK_MONOTONIC, &t0);
}

static const char *exceptiontext(int code)
{
	switch (code) {
	case 1: return "illegal function";
	case 2: return "illegal data address";
	case 3: return "illegal data value";
	case 4: return "slave device failure";
	case 5: return "acknowledge";
	case 6: return "slave device busy";
	case 10: return "gateway path unavailable";
	case 11: return "gateway target device failed to respond";
	}
	return "unknown exception";
}

/* Checks a complete PDU against the request and stores what it carries. Returns 0 on success. */
static int takepdu(const uint8_t *pdu, int n)
{
	int fn = tx[linktype == 1 ? 7 : 1];

	if (pdu[0] == (fn | 0x80)) {
		snprintf(status, sizeof status, "Modbus exception %d: %s", pdu[1], exceptiontext(pdu[1]));
		return -1;
	}
	if (pdu[0] != fn) {
		snprintf(status, sizeof status, "Bad reply frame: function %d, expected %d", pdu[0], fn);
		return -1;
	}
	if (datatype == 0) {
		if (pdu[1] != chunk * 2 || n != 2 + chunk * 2) {
			snprintf(status, sizeof status, "Bad reply frame: %d data bytes, expected %d", pdu[1], chunk * 2);
			return -1;
		}
		for (int i = 0; i < chunk; i++) {
			uint16_t r = pdu[2 + i * 2] << 8 | pdu[3 + i * 2];
			values[done + i] = is_signed ? (double)(int16_t)r : (double)r;
		}
	} else if (datatype == 1) {
		if (pdu[1] != (chunk + 7) / 8 || n != 2 + (chunk + 7) / 8) {
			snprintf(status, sizeof status, "Bad reply frame: %d data bytes, expected %d", pdu[1], (chunk + 7) / 8);
			return -1;
		}
		for (int i = 0; i < chunk; i++)
			values[done + i] = (pdu[2 + i / 8] >> (i % 8)) & 1;
	} else if (n != 5 || (pdu[1] << 8 | pdu[2]) != start + done || (pdu[3] << 8 | pdu[4]) != chunk) {
		snprintf(status, sizeof status, "Bad reply frame: write echo does not match the request");
		return -1;
	}
	return 0;
}

short DLLSafeInitDriver(uint16_t Platform, uint16_t LinkType, int16_t OcxIDNumber, const char *Name,
	int16_t DriverDataType, int16_t DriverNumPoints,
	const char *P0, const char *P1, const char *P2, const char *P3, const char *P4,
	const char *P5, const char *P6, const char *P7, const char *P8, const char *P9,
	const char *PCId, int16_t CommPort, int32_t CommTimeout, int32_t CommT1Delay, int32_t CommT2Delay,
	int32_t CommT3Delay, uint8_t CommSkipEcho, uint8_t CommSetRTSWhileTransmitting,
	uint8_t CommSetRTSWhileReceiving, uintptr_t CommHandle)
{
	linktype = LinkType;
	datatype = DriverDataType;
	numpoints = DriverNumPoints;
	slave = param(P0, 1, 1, 247);
	start = param(P1, 0, 0, 65535);
	is_signed = P2 && (P2[0] == 'S' || P2[0] == 's');
	timeout_ms = CommTimeout > 0 ? CommTimeout : 1000;
	state = 0;
	done = 0;
	txflag = rxwait = txsize = 0;
	status[0] = 0;
	if (LinkType > 1)
		snprintf(status, sizeof status, "Link type %d not supported (0 serial RTU, 1 TCP/IP)", LinkType);
	else if (DriverDataType < 0 || DriverDataType > 3)
		snprintf(status, sizeof status, "DataType %d not supported (0..3)", DriverDataType);
	else if (DriverNumPoints < 1 || DriverNumPoints > MAXPOINTS)
		snprintf(status, sizeof status, "NumPoints %d out of range (1..%d)", DriverNumPoints, MAXPOINTS);
	else if (slave < 0)
		snprintf(status, sizeof status, "P0 '%s': slave id 1..247 expected", P0);
	else if (start < 0)
		snprintf(status, sizeof status, "P1 '%s': start address 0..65535 expected", P1);
	else if (P2 && *P2 && strcmp(P2, "S") && strcmp(P2, "s") && strcmp(P2, "U") && strcmp(P2, "u"))
		snprintf(status, sizeof status, "P2 '%s': numeric format U or S expected", P2);
	else if (start + numpoints > 65536)
		snprintf(status, sizeof status, "P1 %d + NumPoints %d passes address 65535", start, numpoints);
	return 1;
}

/* Bound by NetTalk but never called: bare exports. */
short DLLSafeCloseDriver(void) { return 1; }

/* Starts an exchange (1), keeps it running (1) or ends it: 0 on a parameter error or timeout. */
short DLLIdleCall(void)
{
	switch (state) {
	case 0:
		if (status[0]) { state = 2; return 0; }
		buildrequest();
		state = 1;
		return 1;
	case 1:
		if (elapsed_ms() <= timeout_ms) return 1;
		snprintf(status, sizeof status, "Timeout: no reply from slave %d within %d ms", slave, timeout_ms);
		state = 2; txflag = rxwait = 0;
		return 0;
	}
	return 0;
}

/* rxcount bytes of the reply are in rx[]. Returns 1 while more are needed or another frame
 * follows, 0 when the exchange is over (status tells how). */
short DLLDataCall(uint32_t rxcount)
{
	int need, pdulen;
	const uint8_t *pdu;

	if (state != 1) return 0;
	if (rxcount > BUFSZ) rxcount = BUFSZ;
	if (linktype == 1) {
		const uint8_t *f = rx + rxbase;
		if ((int)rxcount - rxbase < 7) return 1;
		need = 6 + (f[4] << 8 | f[5]);
		if ((int)rxcount - rxbase < need) return 1;
		if ((f[0] << 8 | f[1]) != transaction && !f[2] && !f[3]) {
			rxbase += need;		/* late reply to an earlier request: skip it */
			return DLLDataCall(rxcount);
		}
		if (f[2] || f[3] || f[6] != slave || need < 9) {
			snprintf(status, sizeof status, "Bad reply frame: MBAP header does not match the request");
			state = 2; return 0;
		}
		pdu = f + 7; pdulen = need - 7;
	} else {
		if (rxcount < 3) return 1;
		if (rx[1] & 0x80) need = 5;
		else if (rx[1] == 1 || rx[1] == 3) need = 5 + rx[2];
		else need = 8;
		if (rxcount < (uint32_t)need) return 1;
		if (crc16(rx, need - 2) != (rx[need - 2] | rx[need - 1] << 8)) {
			snprintf(status, sizeof status, "Bad reply frame: CRC error");
			state = 2; return 0;
		}
		if (rx[0] != slave) {
			snprintf(status, sizeof status, "Bad reply frame: slave %d, expected %d", rx[0], slave);
			state = 2; return 0;
		}
		pdu = rx + 1; pdulen = need - 3;
	}
	if (takepdu(pdu, pdulen)) { state = 2; rxwait = 0; return 0; }
	done += chunk;
	rxwait = 0;
	if (done < numpoints) { buildrequest(); return 1; }
	state = 2;
	return 0;
}

/* Free third-party driver: licence code 2. */
short DLLGetDriverCheckLicense(void) { return 2; }

uint8_t DLLSetRxBuffer(uint16_t index, uint8_t data)
{
	if (index >= BUFSZ) return 0;
	rx[index] = data;
	return 1;
}

uint8_t DLLGetDriverStatus(char *driverstatus) { copyout(driverstatus, status); return 1; }

uint8_t DLLSetPointValue(uint16_t index, double value)
{
	if (index >= MAXPOINTS) return 0;
	values[index] = value;
	return 1;
}

double DLLGetPointValue(uint16_t index) { return index < MAXPOINTS ? values[index] : 0.0; }

/* Bound by NetTalk but never called: bare exports. */
uint8_t DLLSetPointDate(uint16_t index, double date) { return 0; }
double DLLGetPointDate(uint16_t index) { return 0.0; }

uint8_t DLLSetPointText(uint16_t index, const char *text, uint16_t len)
{
	if (index >= MAXPOINTS) return 0;
	snprintf(texts[index], MAXTEXT, "%.*s", text ? (int)len : 0, text ? text : "");
	return 1;
}

uint8_t DLLGetPointText(uint16_t index, char *pointtext)
{
	copyout(pointtext, index < MAXPOINTS ? texts[index] : "");
	return index < MAXPOINTS;
}

uint8_t DLLGetTxFlag(void) { return txflag; }

/* The frame has been sent: from now on the driver waits for the reply. */
uint8_t DLLResetTxFlag(void)
{
	txflag = 0;
	rxwait = state == 1;
	clock_gettime(CLOCK_MONOTONIC, &t0);
	return 1;
}

uint16_t DLLGetTxSize(void) { return txsize; }

/* Bytes past the frame read 0xFF. */
uint8_t DLLGetTxBuffer(uint16_t index) { return index < txsize ? tx[index] : 0xFF; }

uint8_t DLLGetRxWait(void) { return rxwait; }

uint8_t DLLSafeGetDriverDescription(char *s) { copyout(s, "Modbus TCP/RTU master (third-party stand-in driver)"); return 1; }

uint8_t DLLSafeGetDriverDeveloper(char *s) { copyout(s, "Third-party stand-in, free (not the maker's driver)"); return 1; }

uint8_t DLLSafeGetDriverVersion(char *s) { copyout(s, "1.0.0"); return 1; }
