/* Stand-in for the Windows USB calls the program makes (setupapi.dll and kernel32.dll, mapped here
 * by <dllmap> in the program's .exe.config). It lists the device stand-in's USB folders, found in
 * $USB_STUB_ROOT (default /tmp/850hxl-usb), as device interfaces, opens "<path>\PIPE00" and
 * "<path>\PIPE01" as the FIFOs in that folder, and reads and writes them. A read that waits more
 * than 200 ms returns with nothing read, as a USB pipe read with a time-out does. */
#define _GNU_SOURCE
#include <dirent.h>
#include <fcntl.h>
#include <poll.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <unistd.h>

typedef struct { int size; unsigned char guid[16]; int flags; int reserved; } __attribute__((packed)) interface_data;
typedef struct { int count; char paths[16][256]; } device_set;

void *SetupDiGetClassDevs(void *guid, const char *enumerator, void *parent, unsigned flags)
{
    const char *root = getenv("USB_STUB_ROOT") ? getenv("USB_STUB_ROOT") : "/tmp/850hxl-usb";
    device_set *set = calloc(1, sizeof *set);
    DIR *dir = opendir(root);
    struct dirent *entry;
    while (dir && (entry = readdir(dir)) && set->count < 16)
        if (entry->d_name[0] != '.')
            snprintf(set->paths[set->count++], 256, "%s/%s", root, entry->d_name);
    if (dir)
        closedir(dir);
    return set;
}

int SetupDiEnumDeviceInterfaces(device_set *set, unsigned info, void *guid, unsigned index, interface_data *data)
{
    if (index >= (unsigned)set->count)
        return 0;
    data->reserved = index;
    return 1;
}

/* Called first with no buffer, to learn the size, then with the detail struct: a 4-byte size, then the path. */
int SetupDiGetDeviceInterfaceDetail(device_set *set, interface_data *data, char *detail, unsigned size, unsigned *required, void *info)
{
    const char *path = set->paths[data->reserved];
    if (required)
        *required = 4 + strlen(path) + 1;
    if (!detail)
        return 0;
    strncpy(detail + 4, path, 255);
    return 1;
}

int SetupDiDestroyDeviceInfoList(device_set *set)
{
    free(set);
    return 1;
}

#define GENERIC_READ 0x80000000u
#define GENERIC_WRITE 0x40000000u

/* A pipe opened for writing only fails at once when no device reads it. */
intptr_t CreateFile(const char *name, unsigned access, unsigned share, unsigned security, unsigned creation, unsigned attributes, void *template_file)
{
    char path[512];
    snprintf(path, sizeof path, "%s", name);
    for (char *c = path; *c; c++)
        if (*c == '\\')
            *c = '/';
    int fd = open(path, (access & GENERIC_READ) ? O_RDWR : O_WRONLY | O_NONBLOCK);
    if (fd >= 0 && !(access & GENERIC_READ))
        fcntl(fd, F_SETFL, fcntl(fd, F_GETFL) & ~O_NONBLOCK);
    return fd;
}

int CloseHandle(intptr_t handle)
{
    return close((int)handle) == 0;
}

int ReadFile(intptr_t handle, void *buffer, unsigned count, unsigned *read_count, void *overlapped)
{
    struct pollfd p = { (int)handle, POLLIN, 0 };
    *read_count = 0;
    if (poll(&p, 1, 200) <= 0)
        return 1;
    ssize_t n = read((int)handle, buffer, count);
    if (n < 0)
        return 0;
    *read_count = (unsigned)n;
    return 1;
}

int WriteFile(intptr_t handle, const void *buffer, unsigned count, unsigned *written, void *overlapped)
{
    ssize_t n = write((int)handle, buffer, count);
    *written = n < 0 ? 0 : (unsigned)n;
    return n >= 0;
}
