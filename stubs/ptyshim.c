/* Stand-in for the serial port hardware: an LD_PRELOAD library that lets Mono's SerialPort
 * run on a pseudo-terminal (the controller stand-in's link, see controllers.py).
 * On a pty slave (major 136-143) only:
 *  - modem-control ioctls (TIOCMGET/TIOCMSET/TIOCMBIS/TIOCMBIC), which a pty refuses, succeed;
 *  - a tcsetattr that fails with EINVAL (a pty drops PARENB, so odd/even parity is refused on
 *    reopen) is retried with PARENB cleared.
 * Build: gcc -shared -fPIC -o ptyshim.so ptyshim.c -ldl */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <sys/stat.h>
#include <sys/sysmacros.h>
#include <termios.h>

static int is_pty(int fd)
{
    struct stat st;
    return fstat(fd, &st) == 0 && S_ISCHR(st.st_mode) && major(st.st_rdev) >= 136 && major(st.st_rdev) <= 143;
}

int ioctl(int fd, unsigned long req, ...)
{
    static int (*real)(int, unsigned long, ...);
    va_list ap;
    void *arg;
    int r;
    if (!real)
        real = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    va_start(ap, req);
    arg = va_arg(ap, void *);
    va_end(ap);
    r = real(fd, req, arg);
    if (r < 0 && (req == TIOCMGET || req == TIOCMSET || req == TIOCMBIS || req == TIOCMBIC) && is_pty(fd)) {
        if (req == TIOCMGET && arg)
            *(int *)arg = TIOCM_DTR | TIOCM_RTS | TIOCM_CTS | TIOCM_DSR | TIOCM_CAR;
        errno = 0;
        r = 0;
    }
    return r;
}

int tcsetattr(int fd, int act, const struct termios *t)
{
    static int (*real)(int, int, const struct termios *);
    int r;
    if (!real)
        real = (int (*)(int, int, const struct termios *))dlsym(RTLD_NEXT, "tcsetattr");
    r = real(fd, act, t);
    if (r < 0 && errno == EINVAL && t && (t->c_cflag & PARENB) && is_pty(fd)) {
        struct termios u = *t;
        u.c_cflag &= ~(PARENB | PARODD);
        r = real(fd, act, &u);
    }
    return r;
}
