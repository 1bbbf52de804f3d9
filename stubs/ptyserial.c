/*
 * ptyserial.c - part of the stand-in for the radio base station (stubs/basestation.py);
 * it is not the device and not part of the measuring program.
 *
 * An LD_PRELOAD library that lets Mono open a pseudo-terminal as a serial port.
 * Mono's SerialPort.Open sets DTR/RTS with the modem-control ioctls, which a pty
 * refuses (ENOTTY/EINVAL, "Inappropriate ioctl"). This wraps ioctl(): when
 * TIOCMGET/TIOCMSET/TIOCMBIS/TIOCMBIC fail on a pty, it answers them from a small
 * remembered set of modem bits instead. Every other call passes through unchanged.
 *
 * Build:  make -C stubs            (or: gcc -shared -fPIC -O2 -o stubs/ptyserial.so stubs/ptyserial.c -ldl)
 * Use:    LD_PRELOAD=$PWD/stubs/ptyserial.so mono GarteRo/bin/Debug/net48/GarteRo.exe
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <sys/stat.h>
#include <sys/sysmacros.h>
#include <termios.h>

/* Lines a connected device would show; DTR/RTS follow what the program sets. */
static int modem_bits = TIOCM_DTR | TIOCM_RTS | TIOCM_CTS | TIOCM_DSR | TIOCM_CD;

static int is_pty(int fd)
{
    struct stat st;
    if (fstat(fd, &st) != 0 || !S_ISCHR(st.st_mode))
        return 0;
    /* Linux: Unix98 pty slaves (/dev/pts/N) have majors 136..143, the master /dev/ptmx is 5:2. */
    unsigned int maj = major(st.st_rdev);
    return (maj >= 136 && maj <= 143) || (maj == 5 && minor(st.st_rdev) == 2);
}

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list ap;
    va_start(ap, request);
    void *arg = va_arg(ap, void *);
    va_end(ap);

    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");

    int saved = errno;
    int rc = real_ioctl(fd, request, arg);
    if (rc == 0 || (errno != ENOTTY && errno != EINVAL) || !is_pty(fd))
        return rc;

    int *bits = (int *)arg;
    switch (request) {
    case TIOCMGET: if (!bits) break; *bits = modem_bits; errno = saved; return 0;
    case TIOCMSET: if (!bits) break; modem_bits = *bits | TIOCM_CTS | TIOCM_DSR | TIOCM_CD; errno = saved; return 0;
    case TIOCMBIS: if (!bits) break; modem_bits |= *bits; errno = saved; return 0;
    case TIOCMBIC: if (!bits) break; modem_bits &= ~*bits; errno = saved; return 0;
    }
    return rc;
}
