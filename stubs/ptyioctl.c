/*
 * LD_PRELOAD helper for running the program against the reader stand-in (stubs/reader.py).
 *
 * Mono's SerialPort.Open() fails on a pseudo terminal with "IOException: Inappropriate ioctl
 * for device", because its DTR/RTS calls (ioctl TIOCMGET, TIOCMBIS, TIOCMBIC, TIOCMSET) are
 * not supported there (see shared/machine.md). This wrapper passes every ioctl on to the real
 * one and, only for those four requests, answers success where the real call fails with
 * ENOTTY or EINVAL (TIOCMGET then reports no modem lines set).
 *
 * Build (do not commit the .so):
 *     gcc -shared -fPIC -o ptyioctl.so stubs/ptyioctl.c -ldl
 * Use:
 *     LD_PRELOAD=$PWD/ptyioctl.so mono Program.exe
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list ap;
    void *arg;
    int result, saved_errno = errno;

    va_start(ap, request);
    arg = va_arg(ap, void *);
    va_end(ap);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    result = real_ioctl(fd, request, arg);
    if (result == -1 && (errno == ENOTTY || errno == EINVAL)
        && (request == TIOCMGET || request == TIOCMBIS
            || request == TIOCMBIC || request == TIOCMSET)) {
        if (request == TIOCMGET && arg)
            *(int *)arg = 0;
        errno = saved_errno;
        return 0;
    }
    return result;
}
