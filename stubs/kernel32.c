/* Stand-in for the kernel32 calls on the HID handle: ReadFile, WriteFile, CancelIoEx and
   CloseHandle. ReadFile takes the next input report from the FIFO "input" of the stand-in world
   and fails once the read is cancelled or the file "device" is gone; WriteFile appends each output
   report to the file "output". */
#include <errno.h>
#include <fcntl.h>
#include <poll.h>
#include <unistd.h>
#include "stub.h"

/* Milliseconds between two looks for the file "device" while a read waits */
#define DEVICE_POLL_MS 100

int ReadFile(intptr_t handle, unsigned char *buffer, uint32_t toRead, uint32_t *read_, void *overlapped)
{
    struct hid_handle *h;
    struct pollfd fds[2];
    uint32_t got = 0;
    ssize_t n;

    *read_ = 0;
    pthread_mutex_lock(&hid_lock);
    h = hid_lookup(handle);
    if (h != NULL) {
        fds[0].fd = h->fifo;
        fds[1].fd = h->wake[0];
    }
    pthread_mutex_unlock(&hid_lock);
    if (h == NULL)
        return 0;
    fds[0].events = fds[1].events = POLLIN;

    while (got < toRead) {
        if (h->cancelled || !device_present())
            return 0;
        if (poll(fds, 2, DEVICE_POLL_MS) < 0 && errno != EINTR)
            return 0;
        if (fds[0].revents & POLLIN) {
            n = read(fds[0].fd, buffer + got, toRead - got);
            if (n > 0)
                got += (uint32_t)n;
        }
    }
    *read_ = got;
    return 1;
}

int WriteFile(intptr_t handle, const unsigned char *buffer, uint32_t toWrite, uint32_t *written, void *overlapped)
{
    char path[PATH_MAX];
    int fd;
    ssize_t n;

    *written = 0;
    if (!hid_is_open(handle) || !device_present())
        return 0;
    fd = open(stub_path(path, "output"), O_WRONLY | O_APPEND | O_CREAT, 0666);
    if (fd < 0)
        return 0;
    n = write(fd, buffer, toWrite);
    close(fd);
    if (n != (ssize_t)toWrite)
        return 0;
    *written = toWrite;
    return 1;
}

int CancelIoEx(intptr_t handle, int overlapped)
{
    struct hid_handle *h;

    pthread_mutex_lock(&hid_lock);
    h = hid_lookup(handle);
    if (h != NULL) {
        h->cancelled = 1;
        (void)!write(h->wake[1], "", 1);
    }
    pthread_mutex_unlock(&hid_lock);
    return h != NULL;
}

int CloseHandle(intptr_t handle)
{
    struct hid_handle *h;

    pthread_mutex_lock(&hid_lock);
    h = hid_lookup(handle);
    if (h != NULL) {
        close(h->fifo);
        close(h->wake[0]);
        close(h->wake[1]);
        h->value = 0;
    }
    pthread_mutex_unlock(&hid_lock);
    return h != NULL;
}
