/* Stand-in for the modem-control lines of a real serial port: an LD_PRELOAD shim that lets
 * Mono's System.IO.Ports.SerialPort (libMonoPosixHelper: set_attributes, get_signals,
 * set_signal) open and drive a pty, which has no DTR/RTS/CTS/DSR/CD lines.
 * Mono 6.8 calls TIOCMGET then TIOCMSET (DTR and RTS off) in SerialPort.Open, which fail with
 * ENOTTY on a pty. Only TIOCMGET, TIOCMSET, TIOCMBIS and TIOCMBIC on pty slave fds are answered
 * here; every other ioctl, and these on other fds, go to the real ioctl.
 * Build: gcc -shared -fPIC -O2 -o libptyshim.so ptyshim.c -ldl
 * Use:   LD_PRELOAD=/path/to/libptyshim.so mono program.exe */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <sys/stat.h>
#include <sys/sysmacros.h>

/* Lines as the program sees them: DTR/RTS as last set, CTS/DSR/CD always asserted
 * (one state per process, not per fd). */
static int lines = TIOCM_DTR | TIOCM_RTS | TIOCM_CTS | TIOCM_DSR | TIOCM_CAR;
#define OUTPUTS (TIOCM_DTR | TIOCM_RTS)

/* Unix98 pty slaves (/dev/pts/N) have majors 136..143. */
static int is_pty(int fd)
{
    struct stat st;
    return fstat(fd, &st) == 0 && S_ISCHR(st.st_mode) &&
           major(st.st_rdev) >= 136 && major(st.st_rdev) <= 143;
}

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real)(int, unsigned long, void *);
    va_list ap;
    va_start(ap, request);
    void *arg = va_arg(ap, void *);
    va_end(ap);
    if (!real)
        real = (int (*)(int, unsigned long, void *))dlsym(RTLD_NEXT, "ioctl");

    int *bits = arg;
    switch (request) {
    case TIOCMGET: if (is_pty(fd)) { *bits = lines; return 0; } break;
    case TIOCMSET: if (is_pty(fd)) { lines = (lines & ~OUTPUTS) | (*bits & OUTPUTS); return 0; } break;
    case TIOCMBIS: if (is_pty(fd)) { lines |= *bits & OUTPUTS; return 0; } break;
    case TIOCMBIC: if (is_pty(fd)) { lines &= ~(*bits & OUTPUTS); return 0; } break;
    }
    return real(fd, request, arg);
}
