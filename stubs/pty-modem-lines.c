/* Stand-in for a serial device's modem-control lines, preloaded with LD_PRELOAD: Mono's SerialPort.Open
   sets DTR and RTS through TIOCMGET, TIOCMSET, TIOCMBIS and TIOCMBIC, which a pty refuses with ENOTTY.
   Where the device is a pty, those four succeed (with no line raised); every other ioctl is untouched. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <string.h>
#include <sys/ioctl.h>
#include <unistd.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, void *);
    va_list args;
    va_start(args, request);
    void *arg = va_arg(args, void *);
    va_end(args);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, void *))dlsym(RTLD_NEXT, "ioctl");
    int rc = real_ioctl(fd, request, arg);
    if (rc == -1 && errno == ENOTTY
        && (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC))
    {
        const char *name = ttyname(fd);
        if (name && strncmp(name, "/dev/pts/", 9) == 0)
        {
            if (request == TIOCMGET)
                *(int *)arg = 0;
            return 0;
        }
    }
    return rc;
}
