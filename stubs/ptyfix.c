/*
 * Stand-in helper for running the program against stubs/device.py, loaded with LD_PRELOAD.
 *
 * Mono's SerialPort sets the modem lines when it opens a port; on a pseudo-terminal this
 * kernel answers TIOCMGET (and its kin) with ENOTTY, and Open fails with 'Inappropriate ioctl
 * for device'. A pseudo-terminal has no modem lines, so here TIOCMGET, TIOCMSET, TIOCMBIS and
 * TIOCMBIC that fail with ENOTTY succeed, TIOCMGET reporting no lines; nothing else changes.
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list args;
    va_start(args, request);
    void *argument = va_arg(args, void *);
    va_end(args);

    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    int result = real_ioctl(fd, request, argument);
    if (result == -1 && errno == ENOTTY &&
        (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC)) {
        if (request == TIOCMGET)
            *(int *)argument = 0;
        return 0;
    }
    return result;
}
