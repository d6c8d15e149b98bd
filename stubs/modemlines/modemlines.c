/* Stand-in for the modem control lines of a real serial port: an LD_PRELOAD shim that answers
 * ioctl TIOCMGET/TIOCMSET/TIOCMBIS/TIOCMBIC on a pty (which refuses them), keeping the modem bits
 * per file descriptor, so that Mono's SerialPort can set RTS and DTR on a socat pty.
 * Every other call goes to the real ioctl. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <unistd.h>

#define MAXFD 4096

static int bits[MAXFD];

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
		case TIOCMBIS: bits[fd] |= *m; return 0;
		case TIOCMBIC: bits[fd] &= ~*m; return 0;
		}
	}
	errno = e;
	return r;
}
