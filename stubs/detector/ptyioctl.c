/* Stand-in support for the detector stand-in (not part of the program): an LD_PRELOAD library
 * that lets Mono's SerialPort open the stand-in's pseudo-terminal. A pty answers the modem-line
 * ioctls (TIOCMGET/TIOCMSET/TIOCMBIS/TIOCMBIC) with ENOTTY; on such fds this answers them
 * instead, remembering the line bits per fd. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

static int lines[4096];

int ioctl(int fd, unsigned long request, ...)
{
	static int (*real)(int, unsigned long, ...);
	va_list ap;
	va_start(ap, request);
	int *bits = va_arg(ap, int *);
	va_end(ap);
	if (!real)
		real = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
	int result = real(fd, request, bits);
	if (result == -1 && errno == ENOTTY && fd >= 0 && fd < 4096) {
		switch (request) {
		case TIOCMGET: *bits = lines[fd]; return 0;
		case TIOCMSET: lines[fd] = *bits; return 0;
		case TIOCMBIS: lines[fd] |= *bits; return 0;
		case TIOCMBIC: lines[fd] &= ~*bits; return 0;
		}
	}
	return result;
}
