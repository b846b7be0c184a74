/*
 * STAND-IN helper (not product code): lets Mono open a pseudo-terminal as a serial port.
 * Mono's SerialPort.Open() sets the modem lines with ioctl(TIOCMSET), which a pty refuses with ENOTTY.
 * Preloaded (LD_PRELOAD=.../ptyioctl.so), this ioctl calls the real one and, only where that fails
 * with ENOTTY for TIOCMGET/TIOCMSET/TIOCMBIS/TIOCMBIC, answers success (TIOCMGET: no lines set).
 * Build: gcc -shared -fPIC -o ptyioctl.so ptyioctl.c -ldl
 */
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
    int result;

    va_start(ap, request);
    arg = va_arg(ap, void *);
    va_end(ap);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    result = real_ioctl(fd, request, arg);
    if (result == -1 && errno == ENOTTY &&
        (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC)) {
        if (request == TIOCMGET && arg)
            *(int *)arg = 0;
        errno = 0;
        return 0;
    }
    return result;
}
