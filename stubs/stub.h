/* Shared by the stand-ins of stubs/. Their world is the folder named by the environment variable
   PTC_STUB_DIR (else the current folder), read at every call. */
#ifndef PTC_STUB_H
#define PTC_STUB_H

#include <limits.h>
#include <pthread.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>

/* An open HID device: the input FIFO and a pipe that wakes a pending read when it is cancelled */
struct hid_handle {
    intptr_t value;
    int fifo;
    int wake[2];
    volatile int cancelled;
};

/* Guards the handle table of ptcHid.c */
extern pthread_mutex_t hid_lock;

/* Path of the file name in the stand-in world */
static inline const char *stub_path(char *buf, const char *name)
{
    const char *dir = getenv("PTC_STUB_DIR");
    snprintf(buf, PATH_MAX, "%s/%s", dir ? dir : ".", name);
    return buf;
}

/* The open device behind a handle, or NULL; call with hid_lock held */
struct hid_handle *hid_lookup(intptr_t value);

/* Whether the handle is open */
int hid_is_open(intptr_t value);

/* Whether the file "device" is there, that is, the device is plugged in */
int device_present(void);

#endif
