/* Stand-in for the maker's HID DLL (ptcHid.dll). The plugged-in device is the file "device" of
   the stand-in world: device type (PTC02, PTC03 or PTC04), manufacturer, product, serial number,
   then "VID PID version" in hex, one a line. Opening it creates the FIFO "input", through which
   each 9 bytes written are one input report (read by kernel32.c). */
#include <errno.h>
#include <fcntl.h>
#include <string.h>
#include <sys/stat.h>
#include <unistd.h>
#include "stub.h"

#define MAX_HANDLES 64
#define INVALID_HANDLE_VALUE ((intptr_t)-1)

pthread_mutex_t hid_lock = PTHREAD_MUTEX_INITIALIZER;
static struct hid_handle handles[MAX_HANDLES];
static intptr_t next_value = 0x100;

static const char *device_types[] = { "PTC02", "PTC03", "PTC04" };

int device_present(void)
{
    char path[PATH_MAX];
    return access(stub_path(path, "device"), F_OK) == 0;
}

/* Reads line number (from 0) of the device file, without its line end */
static int read_device_line(int number, char *line, int size)
{
    char path[PATH_MAX];
    FILE *f = fopen(stub_path(path, "device"), "r");
    int found = 0;

    if (f == NULL)
        return 0;
    while (!found && fgets(line, size, f) != NULL)
        found = number-- == 0;
    fclose(f);
    if (found)
        line[strcspn(line, "\r\n")] = '\0';
    return found;
}

struct hid_handle *hid_lookup(intptr_t value)
{
    if (value <= 0 || handles[value % MAX_HANDLES].value != value)
        return NULL;
    return &handles[value % MAX_HANDLES];
}

int hid_is_open(intptr_t value)
{
    int open;

    pthread_mutex_lock(&hid_lock);
    open = hid_lookup(value) != NULL;
    pthread_mutex_unlock(&hid_lock);
    return open;
}

intptr_t ptcHidOpen(int device)
{
    char line[256], path[PATH_MAX];
    struct stat st;
    struct hid_handle *h = NULL;
    int i;

    if (device < 0 || device > 2 || !read_device_line(0, line, sizeof line)
        || strcmp(line, device_types[device]) != 0)
        return INVALID_HANDLE_VALUE;

    /* A plain file left where the FIFO belongs is replaced */
    stub_path(path, "input");
    if (lstat(path, &st) == 0 && !S_ISFIFO(st.st_mode))
        unlink(path);
    if (mkfifo(path, 0666) != 0 && errno != EEXIST)
        return INVALID_HANDLE_VALUE;

    pthread_mutex_lock(&hid_lock);
    for (i = 0; i < MAX_HANDLES && h == NULL; i++, next_value++)
        if (handles[next_value % MAX_HANDLES].value == 0)
            h = &handles[next_value % MAX_HANDLES];
    if (h != NULL) {
        /* Held open for reading and writing, so the FIFO never reports an end */
        h->fifo = open(path, O_RDWR | O_NONBLOCK);
        if (h->fifo >= 0 && pipe(h->wake) == 0) {
            h->cancelled = 0;
            h->value = next_value - 1;
        } else {
            if (h->fifo >= 0)
                close(h->fifo);
            h = NULL;
        }
    }
    pthread_mutex_unlock(&hid_lock);
    return h != NULL ? h->value : INVALID_HANDLE_VALUE;
}

int ptcHidGetAttributes(intptr_t handle, uint16_t *vendorId, uint16_t *productId, uint16_t *version)
{
    char line[256];
    unsigned int vid, pid, ver;

    if (!hid_is_open(handle) || !read_device_line(4, line, sizeof line)
        || sscanf(line, "%x %x %x", &vid, &pid, &ver) != 3)
        return 0;
    *vendorId = (uint16_t)vid;
    *productId = (uint16_t)pid;
    *version = (uint16_t)ver;
    return 1;
}

/* String index 1 manufacturer, 2 product, 3 serial number, as zero-terminated UTF-16LE in
   length bytes */
int ptcHidGetString(intptr_t handle, int index, unsigned char *buffer, int length)
{
    char line[256];
    int i;

    if (!hid_is_open(handle) || index < 1 || index > 3 || length < 2 || !read_device_line(index, line, sizeof line))
        return 0;
    for (i = 0; line[i] != '\0' && 2 * i + 3 < length; i++) {
        buffer[2 * i] = (unsigned char)line[i];
        buffer[2 * i + 1] = 0;
    }
    buffer[2 * i] = buffer[2 * i + 1] = 0;
    return 1;
}

int ptcHidGetVersion(char *version, int size)
{
    if (size < 1)
        return 0;
    snprintf(version, size, "1.0 (stand-in)");
    return 1;
}
