/* LD_PRELOAD shim, part of the printer stand-in: Mono opens a serial port with modem-line ioctls
 * (TIOCMGET, TIOCMSET, TIOCMBIS, TIOCMBIC) that a pseudo-terminal does not answer. For a pty this
 * answers them as a port whose CTS, DSR and CD are held. A pty also drops the parity and data
 * bits of a line setting, so they are carried in its input flags, where the printer stand-in
 * reads them: INPCK for parity, PARMRK for odd parity, ISTRIP for 7 data bits. Every other ioctl
 * goes through. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <stdarg.h>
#include <stdlib.h>
#include <string.h>
#include <sys/ioctl.h>
#include <termios.h>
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

int tcsetattr(int fd, int actions, const struct termios *termios)
{
    static int (*real_tcsetattr)(int, int, const struct termios *);
    struct termios t = *termios;
    if (!real_tcsetattr) real_tcsetattr = dlsym(RTLD_NEXT, "tcsetattr");
    char *name = ttyname(fd);
    if (name && strncmp(name, "/dev/pts/", 9) == 0) {
        t.c_iflag &= ~(INPCK | PARMRK | ISTRIP);
        t.c_iflag |= (t.c_cflag & PARENB ? INPCK : 0) | (t.c_cflag & PARODD ? PARMRK : 0) | ((t.c_cflag & CSIZE) == CS7 ? ISTRIP : 0);
    }
    return real_tcsetattr(fd, actions, &t);
}
