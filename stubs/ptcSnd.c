/* Stand-in for the maker's sound DLL (ptcSnd.dll). The sound endpoints are the lines of the file
   "mixer" of the stand-in world, read on every call and rewritten on every change:
   playback|recording <current 0|1> <volume 0..65535> <mute 0|1> <name> */
#include <string.h>
#include "stub.h"

#define MAX_ENDPOINTS 32

struct endpoint {
    char kind[16];
    int current, volume, mute;
    char name[256];
};

static int load(struct endpoint *e)
{
    char path[PATH_MAX], line[512];
    FILE *f = fopen(stub_path(path, "mixer"), "r");
    int n = 0;

    if (f == NULL)
        return 0;
    while (n < MAX_ENDPOINTS && fgets(line, sizeof line, f) != NULL)
        if (sscanf(line, "%15s %d %d %d %255[^\r\n]", e[n].kind, &e[n].current, &e[n].volume,
                   &e[n].mute, e[n].name) == 5)
            n++;
    fclose(f);
    return n;
}

/* Writes the endpoints to a new file that then replaces "mixer" */
static int save(const struct endpoint *e, int n)
{
    char path[PATH_MAX], temp[PATH_MAX];
    FILE *f = fopen(stub_path(temp, "mixer.new"), "w");
    int i;

    if (f == NULL)
        return 0;
    for (i = 0; i < n; i++)
        fprintf(f, "%s %d %d %d %s\n", e[i].kind, e[i].current, e[i].volume, e[i].mute, e[i].name);
    return fclose(f) == 0 && rename(temp, stub_path(path, "mixer")) == 0;
}

static int find(const struct endpoint *e, int n, const char *kind, const char *name)
{
    int i;

    for (i = 0; i < n; i++)
        if (strcmp(e[i].kind, kind) == 0 && (name != NULL ? strcmp(e[i].name, name) == 0 : e[i].current))
            return i;
    return -1;
}

/* Sets the volume (mute 0) or the mute (mute 1) of the current endpoint of the kind */
static int set_current(const char *kind, int mute, int value)
{
    struct endpoint e[MAX_ENDPOINTS];
    int n = load(e), i = find(e, n, kind, NULL);

    if (i < 0 || value < 0 || value > (mute ? 1 : 65535))
        return 0;
    if (mute)
        e[i].mute = value;
    else
        e[i].volume = value;
    return save(e, n);
}

static int get_current(const char *kind, char *name, int size, int *volume, int *mute)
{
    struct endpoint e[MAX_ENDPOINTS];
    int n = load(e), i = find(e, n, kind, NULL);

    if (i < 0 || size < 1)
        return 0;
    snprintf(name, size, "%s", e[i].name);
    *volume = e[i].volume;
    *mute = e[i].mute;
    return 1;
}

/* Makes the named endpoint of the kind the current one */
static int set_device(const char *kind, const char *name)
{
    struct endpoint e[MAX_ENDPOINTS];
    int n = load(e), i = find(e, n, kind, name), j;

    if (i < 0)
        return 0;
    for (j = 0; j < n; j++)
        if (strcmp(e[j].kind, kind) == 0)
            e[j].current = j == i;
    return save(e, n);
}

int ptcSndSetPlaybackVolume(int volume) { return set_current("playback", 0, volume); }
int ptcSndSetRecordingVolume(int volume) { return set_current("recording", 0, volume); }
int ptcSndSetPlaybackMute(int mute) { return set_current("playback", 1, mute != 0); }
int ptcSndSetRecordingMute(int mute) { return set_current("recording", 1, mute != 0); }

int ptcSndGetPlaybackSettings(char *name, int size, int *volume, int *mute)
{
    return get_current("playback", name, size, volume, mute);
}

int ptcSndGetRecordingSettings(char *name, int size, int *volume, int *mute)
{
    return get_current("recording", name, size, volume, mute);
}

int ptcSndGetDeviceName(int index, char *name, int size)
{
    struct endpoint e[MAX_ENDPOINTS];
    int n = load(e);

    if (index < 0 || index >= n || size < 1)
        return 0;
    snprintf(name, size, "%s", e[index].name);
    return 1;
}

int ptcSndSetPlaybackDevice(const char *name) { return set_device("playback", name); }
int ptcSndSetRecordingDevice(const char *name) { return set_device("recording", name); }

int ptcSndGetVersion(char *version, int size)
{
    if (size < 1)
        return 0;
    snprintf(version, size, "1.0 (stand-in)");
    return 1;
}
