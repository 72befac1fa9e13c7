/* Stand-in for the modem-control lines of the device's UARTs (LD_PRELOAD for PRIVALIO runs with
 * xi_standin.py): a pseudo-terminal has no such lines, so TIOCMGET/TIOCMSET/TIOCMBIS/TIOCMBIC on
 * it succeed here (all lines read as off) instead of failing the serial port open.
 * Build: gcc -shared -fPIC -o /tmp/ptyserial.so ptyserial.c -ldl */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long req, ...)
{
    static int (*real)(int, unsigned long, ...);
    va_list ap;
    va_start(ap, req);
    void *arg = va_arg(ap, void *);
    va_end(ap);
    if (!real) real = dlsym(RTLD_NEXT, "ioctl");
    int r = real(fd, req, arg);
    if (r < 0 && (errno == ENOTTY || errno == EINVAL) && (req == TIOCMGET || req == TIOCMSET || req == TIOCMBIS || req == TIOCMBIC)) {
        if (req == TIOCMGET) *(int *)arg = 0;
        return 0;
    }
    return r;
}
