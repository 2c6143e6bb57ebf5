/* Stand-in for a serial port's modem lines, used with comsim: loaded with LD_PRELOAD into mono so
 * that SerialPort can open the pseudo terminals comsim links as COMn. Mono sets DTR/RTS with the
 * TIOCM* ioctls, which a pty refuses; here they succeed on a pty (DSR, CTS and CD reported on). */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long req, ...)
{
	static int (*real)(int, unsigned long, void *);
	va_list ap;
	void *arg;
	int r;
	va_start(ap, req); arg = va_arg(ap, void *); va_end(ap);
	if (!real) real = (int (*)(int, unsigned long, void *))dlsym(RTLD_NEXT, "ioctl");
	r = real(fd, req, arg);
	if (r == -1 && errno == ENOTTY && (req == TIOCMGET || req == TIOCMSET || req == TIOCMBIS || req == TIOCMBIC)) {
		if (req == TIOCMGET) *(int *)arg = TIOCM_DSR | TIOCM_CTS | TIOCM_CAR;
		return 0;
	}
	return r;
}
