/* Stand-in for the modem control lines and line settings of a real serial port: an LD_PRELOAD shim
 * for a pty. It answers ioctl TIOCMGET/TIOCMSET on a pty (which refuses them), keeping the modem bits
 * per file descriptor, so that Mono's SerialPort can set RTS and DTR on a socat pty. A pty keeps no
 * parity bit, so glibc's tcsetattr, which checks that PARENB was kept, fails with EINVAL at Even or
 * Odd parity once the pty has dropped it: for a pty that refusal is answered with success.
 * Every other call goes to the real ioctl and tcsetattr. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <string.h>
#include <sys/ioctl.h>
#include <termios.h>
#include <unistd.h>

#define MAXFD 4096

static int bits[MAXFD];

/* A pty's terminal side, as a socat pty link names it. */
static int ispty(int fd)
{
	const char *name = ttyname(fd);
	return name && !strncmp(name, "/dev/pts/", 9);
}

int ioctl(int fd, unsigned long request, ...)
{
	static int (*real)(int, unsigned long, ...);
	va_list ap;
	void *arg;
	int r, e;

	va_start(ap, request);
	arg = va_arg(ap, void *);
	va_end(ap);
	if (!real) real = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
	r = real(fd, request, arg);
	e = errno;
	if (r < 0 && (e == ENOTTY || e == EINVAL) && fd >= 0 && fd < MAXFD && arg && isatty(fd)) {
		int *m = arg;
		switch (request) {
		case TIOCMGET: *m = bits[fd]; return 0;
		case TIOCMSET: bits[fd] = *m; return 0;
		}
	}
	errno = e;
	return r;
}

int tcsetattr(int fd, int optional_actions, const struct termios *termios_p)
{
	static int (*real)(int, int, const struct termios *);
	int r, e;

	if (!real) real = (int (*)(int, int, const struct termios *))dlsym(RTLD_NEXT, "tcsetattr");
	r = real(fd, optional_actions, termios_p);
	e = errno;
	if (r < 0 && e == EINVAL && ispty(fd)) return 0;
	errno = e;
	return r;
}
