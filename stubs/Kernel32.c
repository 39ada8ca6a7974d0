/* Stand-in for Windows' Kernel32.dll on Linux: the three functions that STM.Imports calls.
   Built by stubs/Stubs.csproj into libKernel32.dll.so, which DllImport("Kernel32.dll") finds. */
#include <string.h>
#include <sys/stat.h>
#include <time.h>

/* A monotonic clock count, in nanoseconds. */
int QueryPerformanceCounter(long long *counter)
{
    struct timespec now;
    clock_gettime(CLOCK_MONOTONIC, &now);
    *counter = (long long)now.tv_sec * 1000000000LL + now.tv_nsec;
    return 1;
}

/* The counts per second of QueryPerformanceCounter's clock. */
int QueryPerformanceFrequency(long long *frequency)
{
    *frequency = 1000000000LL;
    return 1;
}

/* As GetShortPathNameA: 0 when the path does not exist; the buffer size needed, with the null,
   when len is too small; else the short path, which on Linux is the path itself, and its length. */
int GetShortPathName(const char *path, char *shortpath, int len)
{
    struct stat info;
    int length;

    if (stat(path, &info) != 0)
        return 0;
    length = (int)strlen(path);
    if (length + 1 > len)
        return length + 1;
    memcpy(shortpath, path, length + 1);
    return length;
}
