/* Part of the camera stand-in. Mono's SerialPort sets and reads the modem lines of the port that it opens, and a pty
   has none: those ioctls fail with ENOTTY, and the port does not open. Put in LD_PRELOAD, this makes TIOCMGET,
   TIOCMSET, TIOCMBIS and TIOCMBIC succeed on a pty (TIOCMGET reports no line set); every other call is passed on.
   Build: gcc -shared -fPIC -o stubs/camera/ptyshim.so stubs/camera/ptyshim.c -ldl */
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
    void *arg = va_arg(args, void *);
    va_end(args);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    int result = real_ioctl(fd, request, arg);
    if (result == -1 && errno == ENOTTY &&
        (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC)) {
        if (request == TIOCMGET)
            *(int *)arg = 0;
        return 0;
    }
    return result;
}
