/* Stand-in for the modem lines of a real serial port, for Mono's SerialPort on a pseudo-terminal
   (the line of the elevator-controller stand-in, controllers.c). Preload it into mono
   (LD_PRELOAD=.../ptyshim.so): SerialPort.Open sets DTR and RTS through TIOCMGET and TIOCMSET,
   which a pseudo-terminal refuses ("Inappropriate ioctl for device"). On a pseudo-terminal's
   program end the modem-line ioctls (TIOCMGET, TIOCMSET, TIOCMBIS, TIOCMBIC) succeed and keep
   the lines per terminal; every other ioctl, and every ioctl on anything else, goes to the real
   ioctl. */

#define _GNU_SOURCE
#include <dlfcn.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <sys/stat.h>
#include <sys/sysmacros.h>

/* Unix98 pseudo-terminal slaves have the majors 136..143. */
static int lines[8 * 256];

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real)(int, unsigned long, ...);
    struct stat st;
    va_list ap;
    va_start(ap, request);
    void *arg = va_arg(ap, void *);
    va_end(ap);

    if ((request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC) &&
        fstat(fd, &st) == 0 && S_ISCHR(st.st_mode) && major(st.st_rdev) >= 136 && major(st.st_rdev) <= 143 &&
        minor(st.st_rdev) < 256) {
        int *l = &lines[(major(st.st_rdev) - 136) * 256 + minor(st.st_rdev)], *v = arg;
        if (request == TIOCMGET) *v = *l;
        else if (request == TIOCMSET) *l = *v;
        else if (request == TIOCMBIS) *l |= *v;
        else *l &= ~*v;
        return 0;
    }
    if (!real) real = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    return real(fd, request, arg);
}
