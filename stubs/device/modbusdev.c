/* Stand-in for the field device: a Modbus slave holding 100 registers and 100 coils (addresses
 * 0..99) in memory, all zero at start. Functions 1, 3, 15, 16; exception 2 for addresses it
 * does not hold, 1 for other functions, 3 for bad counts.
 *   modbusdev tcp PORT          Modbus TCP on 127.0.0.1:PORT (any unit id)
 *   modbusdev rtu PATH [SLAVE]  Modbus RTU with CRC16 on a serial path, e.g. a socat pty (slave 1) */
#include <arpa/inet.h>
#include <errno.h>
#include <fcntl.h>
#include <netinet/in.h>
#include <poll.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/socket.h>
#include <termios.h>
#include <unistd.h>
#include "../crc16.h"

#define N 100
#define MAXCLIENTS 16

static uint16_t regs[N];
static uint8_t coils[N];

/* Executes the request PDU q (n bytes) into r; returns the reply PDU length. */
static int execute(const uint8_t *q, int n, uint8_t *r)
{
	int fn = q[0], addr = q[1] << 8 | q[2], cnt = q[3] << 8 | q[4], ex = 0;

	r[0] = fn;
	if (n < 5) ex = 3;
	else if (fn == 1 || fn == 3) {
		if (cnt < 1 || cnt > (fn == 1 ? 2000 : 125)) ex = 3;
		else if (addr + cnt > N) ex = 2;
		else if (fn == 3) {
			r[1] = cnt * 2;
			for (int i = 0; i < cnt; i++) { r[2 + i * 2] = regs[addr + i] >> 8; r[3 + i * 2] = regs[addr + i]; }
			return 2 + cnt * 2;
		} else {
			r[1] = (cnt + 7) / 8;
			memset(r + 2, 0, r[1]);
			for (int i = 0; i < cnt; i++) r[2 + i / 8] |= coils[addr + i] << (i % 8);
			return 2 + r[1];
		}
	} else if (fn == 15 || fn == 16) {
		if (n < 6 || cnt < 1 || cnt > (fn == 15 ? 1968 : 123) || q[5] != (fn == 15 ? (cnt + 7) / 8 : cnt * 2) || n < 6 + q[5]) ex = 3;
		else if (addr + cnt > N) ex = 2;
		else {
			for (int i = 0; i < cnt; i++)
				if (fn == 15) coils[addr + i] = q[6 + i / 8] >> (i % 8) & 1;
				else regs[addr + i] = q[6 + i * 2] << 8 | q[7 + i * 2];
			memcpy(r, q, 5);
			return 5;
		}
	} else ex = 1;
	r[0] = fn | 0x80;
	r[1] = ex;
	return 2;
}

static int tcp(int port)
{
	struct sockaddr_in a = { .sin_family = AF_INET, .sin_port = htons(port) };
	struct pollfd p[MAXCLIENTS + 1];
	static uint8_t buf[MAXCLIENTS + 1][300];
	int len[MAXCLIENTS + 1] = { 0 }, np = 1, one = 1;

	a.sin_addr.s_addr = htonl(INADDR_LOOPBACK);
	p[0].fd = socket(AF_INET, SOCK_STREAM, 0);
	p[0].events = POLLIN;
	setsockopt(p[0].fd, SOL_SOCKET, SO_REUSEADDR, &one, sizeof one);
	if (bind(p[0].fd, (struct sockaddr *)&a, sizeof a) || listen(p[0].fd, 4)) { perror("modbusdev: listen"); return 1; }
	printf("modbusdev: Modbus TCP on 127.0.0.1:%d\n", port);
	fflush(stdout);
	for (;;) {
		if (poll(p, np, -1) < 0) continue;
		if ((p[0].revents & POLLIN) && np <= MAXCLIENTS) {
			p[np].fd = accept(p[0].fd, NULL, NULL);
			p[np].events = POLLIN;
			len[np] = 0;
			if (p[np].fd >= 0) np++;
		}
		for (int c = 1; c < np; c++) {
			int k, need;
			if (!(p[c].revents & (POLLIN | POLLHUP | POLLERR))) continue;
			k = read(p[c].fd, buf[c] + len[c], sizeof buf[c] - len[c]);
			if (k <= 0) {
				close(p[c].fd);
				p[c] = p[np - 1]; len[c] = len[np - 1]; memcpy(buf[c], buf[np - 1], len[c]);
				np--; c--;
				continue;
			}
			len[c] += k;
			while (len[c] >= 7 && len[c] >= (need = 6 + (buf[c][4] << 8 | buf[c][5]))) {
				uint8_t r[300];
				int m;
				if (need < 8) { len[c] = 0; break; }	/* not Modbus: drop */
				m = execute(buf[c] + 7, need - 7, r + 7);
				memcpy(r, buf[c], 4);		/* transaction and protocol id */
				r[4] = (m + 1) >> 8; r[5] = m + 1;
				r[6] = buf[c][6];		/* unit id */
				if (write(p[c].fd, r, 7 + m) < 0) perror("modbusdev: write");
				memmove(buf[c], buf[c] + need, len[c] - need);
				len[c] -= need;
			}
			if (len[c] == sizeof buf[c]) len[c] = 0;	/* not Modbus: drop */
		}
	}
}

/* Length of the RTU request in q (n bytes so far), or 0 while it cannot be told yet. */
static int rtulen(const uint8_t *q, int n)
{
	if (n < 2) return 0;
	if (q[1] == 15 || q[1] == 16) return n < 7 ? 0 : 9 + q[6];
	return 8;
}

static int rtu(const char *path, int slave)
{
	struct termios t;
	uint8_t q[300];
	int n = 0, fd = open(path, O_RDWR | O_NOCTTY);

	if (fd < 0) { perror(path); return 1; }
	if (tcgetattr(fd, &t) == 0) { cfmakeraw(&t); tcsetattr(fd, TCSANOW, &t); }
	tcflush(fd, TCIFLUSH);		/* bytes sent while the device was off are not heard */
	printf("modbusdev: Modbus RTU slave %d on %s\n", slave, path);
	fflush(stdout);
	for (;;) {
		struct pollfd p = { .fd = fd, .events = POLLIN };
		int k, need;
		/* A silence of 100 ms ends any partial frame. */
		if (poll(&p, 1, n ? 100 : -1) == 0) { n = 0; continue; }
		k = read(fd, q + n, sizeof q - n);
		if (k <= 0) { if (k < 0 && errno == EINTR) continue; usleep(100000); continue; }
		n += k;
		while ((need = rtulen(q, n)) && n >= need) {
			uint8_t r[300];
			int m;
			if (crc16(q, need - 2) == (q[need - 2] | q[need - 1] << 8) && q[0] == slave) {
				uint16_t crc;
				m = execute(q + 1, need - 3, r + 1);
				r[0] = slave;
				crc = crc16(r, m + 1);
				r[m + 1] = crc; r[m + 2] = crc >> 8;
				if (write(fd, r, m + 3) < 0) perror("modbusdev: write");
			}
			memmove(q, q + need, n - need);
			n -= need;
		}
		if (n == sizeof q) n = 0;
	}
}

int main(int argc, char **argv)
{
	setvbuf(stdout, NULL, _IOLBF, 0);
	if (argc >= 3 && !strcmp(argv[1], "tcp")) return tcp(atoi(argv[2]));
	if (argc >= 3 && !strcmp(argv[1], "rtu")) return rtu(argv[2], argc > 3 ? atoi(argv[3]) : 1);
	fprintf(stderr, "usage: modbusdev tcp PORT | modbusdev rtu PATH [SLAVE]\n");
	return 2;
}
