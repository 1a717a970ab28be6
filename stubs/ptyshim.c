/* Stand-in for the modem-control lines of a real serial port (DTR, RTS, CTS, DSR, CD).
 * The board stand-in sits behind a pseudo-terminal, which has no modem lines, so the
 * TIOCM* ioctls that Mono's SerialPort makes on Open fail with "Inappropriate ioctl for
 * device". Loaded with LD_PRELOAD, this shim passes every ioctl on, and only when a modem-line
 * ioctl fails with ENOTTY does it succeed instead, reporting DTR, RTS, CTS, DSR and CD as set.
 * Build: gcc -shared -fPIC -o stubs/ptyshim.so stubs/ptyshim.c */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
	static int (*real_ioctl)(int, unsigned long, ...);
	va_list ap;
	void *arg;
	int rv;

	va_start(ap, request);
	arg = va_arg(ap, void *);
	va_end(ap);
	if (!real_ioctl)
		real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
	rv = real_ioctl(fd, request, arg);
	if (rv == -1 && errno == ENOTTY) {
		switch (request) {
		case TIOCMGET:
			*(int *)arg = TIOCM_DTR | TIOCM_RTS | TIOCM_CTS | TIOCM_DSR | TIOCM_CD;
			return 0;
		case TIOCMSET:
		case TIOCMBIS:
		case TIOCMBIC:
			return 0;
		}
	}
	return rv;
}
