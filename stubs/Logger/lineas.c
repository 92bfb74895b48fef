/* Part of the logger stand-in (stubs/Logger): the serial line's modem-control lines.
 * A pseudo-terminal, the port socat gives the stand-in, has none, and refuses the ioctls that
 * Mono's SerialPort makes on Open (DTR, RTS). Preloaded (LD_PRELOAD) into FireLog's process, this
 * answers them as a null-modem cable to a logger that is on would: the lines set are kept, and
 * CTS, DSR and CD read as up. Every other call, and every call the device accepts, passes through. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

static int lineas = TIOCM_DTR | TIOCM_RTS;

int ioctl(int fd, unsigned long pedido, ...)
{
	static int (*real)(int, unsigned long, ...);
	va_list args;
	va_start(args, pedido);
	void *arg = va_arg(args, void *);
	va_end(args);
	if (!real)
		real = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
	int r = real(fd, pedido, arg);
	if (r != -1 || errno != ENOTTY)
		return r;
	int *valor = arg;
	switch (pedido) {
	case TIOCMBIS: lineas |= *valor; return 0;
	case TIOCMBIC: lineas &= ~*valor; return 0;
	case TIOCMSET: lineas = *valor; return 0;
	case TIOCMGET: *valor = lineas | TIOCM_CTS | TIOCM_DSR | TIOCM_CD; return 0;
	}
	return r;
}
