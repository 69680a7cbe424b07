/* Stands in for a serial port's modem lines on a pseudo-terminal. Preloaded (LD_PRELOAD) into the
   program's Mono process, it makes the requests that read and set DTR/RTS (TIOCMGET, TIOCMSET,
   TIOCMBIS, TIOCMBIC) succeed where a pty answers ENOTTY, so SerialPort.Open() accepts a pty.
   Built by start.sh: gcc -shared -fPIC -o ioctl_shim.so ioctl_shim.c -ldl */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real)(int, unsigned long, ...);
    va_list ap;
    va_start(ap, request);
    void *arg = va_arg(ap, void *);
    va_end(ap);
    if (!real) real = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    int r = real(fd, request, arg);
    if (r == -1 && errno == ENOTTY && (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC))
    {
        if (request == TIOCMGET) *(int *)arg = 0;
        return 0;
    }
    return r;
}
