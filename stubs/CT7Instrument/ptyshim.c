/* Part of the CT7 instrument stand-in (not the instrument's code).
 * Mono's SerialPort sets the DTR/RTS lines when it opens a port, and a pseudo-terminal has no modem
 * lines: Linux answers those ioctls with ENOTTY, so the stand-in's port could not be opened.
 * Preloaded into the console (LD_PRELOAD), this lets the modem-line requests on a terminal without
 * modem lines succeed with all lines low; every other call goes to the C library unchanged. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real)(int, unsigned long, void *);
    va_list ap;
    void *arg;
    int r;
    va_start(ap, request);
    arg = va_arg(ap, void *);
    va_end(ap);
    if (!real) real = (int (*)(int, unsigned long, void *))dlsym(RTLD_NEXT, "ioctl");
    r = real(fd, request, arg);
    if (r == -1 && errno == ENOTTY && (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC))
    {
        if (request == TIOCMGET) *(int *)arg = 0;
        return 0;
    }
    return r;
}
