/*
 * Stand-in for the modem lines of a real serial port. A pty has no modem lines, so the
 * TIOCMBIS/TIOCMBIC/TIOCMSET/TIOCMGET ioctls that Mono's SerialPort makes fail with ENOTTY and
 * Open throws. Loaded with LD_PRELOAD, this lets those calls succeed on a pty (TIOCMGET reports
 * DSR and CTS up) and passes every other call through unchanged.
 * Build: gcc -shared -fPIC -o pty_modem.so pty_modem.c -ldl
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <termios.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list args;
    void *arg;
    int result;

    va_start(args, request);
    arg = va_arg(args, void *);
    va_end(args);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    result = real_ioctl(fd, request, arg);
    if (result == -1 && errno == ENOTTY &&
        (request == TIOCMBIS || request == TIOCMBIC || request == TIOCMSET || request == TIOCMGET))
    {
        if (request == TIOCMGET)
            *(int *)arg = TIOCM_DSR | TIOCM_CTS;
        errno = 0;
        return 0;
    }
    return result;
}
