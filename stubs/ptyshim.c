/*
 * Stand-in shim for the serial link, not part of the program: preloaded into Mono with
 * LD_PRELOAD, it lets Mono's SerialPort open a socat pseudo-terminal. Mono reads and sets the
 * modem lines (TIOCMGET, TIOCMSET) when it opens a port, and a pseudo-terminal has none, so
 * those two calls fail with ENOTTY; here they succeed with no lines set. Every other call,
 * and those two on a real serial port, go to the real ioctl.
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <stddef.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, void *);
    va_list ap;
    void *arg;
    int result;

    va_start(ap, request);
    arg = va_arg(ap, void *);
    va_end(ap);
    if (real_ioctl == NULL)
        real_ioctl = (int (*)(int, unsigned long, void *))dlsym(RTLD_NEXT, "ioctl");
    result = real_ioctl(fd, request, arg);
    if (result == -1 && errno == ENOTTY && (request == TIOCMGET || request == TIOCMSET))
    {
        if (request == TIOCMGET)
            *(int *)arg = 0;
        return 0;
    }
    return result;
}
