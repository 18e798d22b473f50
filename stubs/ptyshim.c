/* LD_PRELOAD shim, part of the printer stand-in: Mono opens a serial port with modem-line ioctls
 * (TIOCMGET, TIOCMSET, TIOCMBIS, TIOCMBIC) that a pseudo-terminal does not answer. For a pty this
 * answers them as a port whose CTS, DSR and CD are held; every other ioctl goes through. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <stdarg.h>
#include <stdlib.h>
#include <string.h>
#include <sys/ioctl.h>
#include <unistd.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    static int lines = TIOCM_DTR | TIOCM_RTS;
    va_list ap;
    va_start(ap, request);
    void *arg = va_arg(ap, void *);
    va_end(ap);
    if (!real_ioctl) real_ioctl = dlsym(RTLD_NEXT, "ioctl");
    char *name = (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC) ? ttyname(fd) : NULL;
    if (name && strncmp(name, "/dev/pts/", 9) == 0) {
        switch (request) {
        case TIOCMGET: *(int *)arg = lines | TIOCM_CTS | TIOCM_DSR | TIOCM_CD; return 0;
        case TIOCMSET: lines = *(int *)arg; return 0;
        case TIOCMBIS: lines |= *(int *)arg; return 0;
        case TIOCMBIC: lines &= ~*(int *)arg; return 0;
        }
    }
    return real_ioctl(fd, request, arg);
}
