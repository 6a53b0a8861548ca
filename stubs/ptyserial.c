/* LD_PRELOAD shim standing in for a USB-serial adapter's ioctls: the modem lines (DTR, RTS, ...)
 * and the custom baud rate (serial_struct custom divisor) that Mono's System.IO.Ports.SerialPort
 * sets, and that a pseudo-terminal refuses. Only on pseudo-terminal slaves are these ioctls
 * answered here, from a fake modem-line word and a fake serial_struct; everything else goes to
 * the real ioctl. Build and use:
 *   gcc -shared -fPIC -o libptyserial.so stubs/ptyserial.c -ldl
 *   LD_PRELOAD=$PWD/libptyserial.so mono prog.exe
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <stdarg.h>
#include <string.h>
#include <sys/ioctl.h>
#include <sys/stat.h>
#include <sys/sysmacros.h>
#include <linux/serial.h>

static int modem_lines = TIOCM_DSR | TIOCM_CTS | TIOCM_CAR;
static struct serial_struct serial = { .type = PORT_16550A, .baud_base = 24000000, .custom_divisor = 1 };

/* Unix98 pseudo-terminal slaves (/dev/pts/N) have majors 136 to 143. */
static int is_pty_slave(int fd)
{
    struct stat st;
    return fstat(fd, &st) == 0 && S_ISCHR(st.st_mode) && major(st.st_rdev) >= 136 && major(st.st_rdev) <= 143;
}

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list args;
    void *arg;

    va_start(args, request);
    arg = va_arg(args, void *);
    va_end(args);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");

    switch (request) {
    case TIOCMGET: case TIOCMSET: case TIOCMBIS: case TIOCMBIC: case TIOCGSERIAL: case TIOCSSERIAL:
        if (!is_pty_slave(fd))
            break;
        switch (request) {
        case TIOCMGET: *(int *)arg = modem_lines; break;
        case TIOCMSET: modem_lines = *(int *)arg; break;
        case TIOCMBIS: modem_lines |= *(int *)arg; break;
        case TIOCMBIC: modem_lines &= ~*(int *)arg; break;
        case TIOCGSERIAL: memcpy(arg, &serial, sizeof serial); break;
        case TIOCSSERIAL: memcpy(&serial, arg, sizeof serial); break;
        }
        return 0;
    }
    return real_ioctl(fd, request, arg);
}
