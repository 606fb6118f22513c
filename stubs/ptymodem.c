/*
 * Part of the stand-in for the board: a pseudo-terminal from socat has no modem lines, and on
 * it the kernel answers the modem-line ioctls with ENOTTY, so Mono's SerialPort.Open fails.
 * Loaded with LD_PRELOAD, this lets those calls succeed (TIOCMGET reads every line as 0) where
 * the real call fails with ENOTTY; every other call is the real one.
 * Build: gcc -shared -fPIC -o stubs/ptymodem.so stubs/ptymodem.c -ldl
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, void *);
    va_list args;
    void *arg;
    int result;

    va_start(args, request);
    arg = va_arg(args, void *);
    va_end(args);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, void *))dlsym(RTLD_NEXT, "ioctl");
    result = real_ioctl(fd, request, arg);
    if (result == -1 && errno == ENOTTY) {
        if (request == TIOCMGET) {
            *(int *)arg = 0;
            return 0;
        }
        if (request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC)
            return 0;
    }
    return result;
}
