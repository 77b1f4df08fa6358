/* Stand-in for the RS-485 adapter: preloaded (LD_PRELOAD) into the program's Mono process so that
 * Mono can open a socat pseudo-terminal as a serial port. glibc's tcsetattr refuses parity on a
 * pty and a pty has no modem lines (DTR/RTS), which a real adapter has.
 * Build: gcc -shared -fPIC -o serialshim.so serialshim.c -ldl */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <termios.h>

int tcsetattr(int fd, int action, const struct termios *t)
{
	return ioctl(fd, TCSETS + action, t);
}

int ioctl(int fd, unsigned long request, ...)
{
	static int (*real_ioctl)(int, unsigned long, void *);
	va_list ap;
	va_start(ap, request);
	void *arg = va_arg(ap, void *);
	va_end(ap);
	if (!real_ioctl)
		real_ioctl = (int (*)(int, unsigned long, void *))dlsym(RTLD_NEXT, "ioctl");
	int r = real_ioctl(fd, request, arg);
	if (r < 0 && errno == ENOTTY && (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC)) {
		if (request == TIOCMGET)
			*(int *)arg = 0;
		return 0;
	}
	return r;
}
