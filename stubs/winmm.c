/* Stand-in for winmm's mciSendString. "open" checks that the file is a RIFF/WAVE file and keeps
   it under its alias; "play" (with or without "repeat"), "stop" and "close" act on an open alias.
   Nothing is heard. Each command and its answer are appended to the file "mci.log" of the
   stand-in world. */
#include <string.h>
#include "stub.h"

#define MCIERR_UNRECOGNIZED_COMMAND 261
#define MCIERR_INVALID_DEVICE_NAME 263
#define MCIERR_FILE_NOT_FOUND 275
#define MCIERR_INVALID_FILE 296
#define MAX_ALIASES 8

/* The open aliases; an empty one is a free place */
static char aliases[MAX_ALIASES][64];

static int find_alias(const char *alias)
{
    int i;

    for (i = 0; i < MAX_ALIASES; i++)
        if (strcmp(aliases[i], alias) == 0)
            return i;
    return -1;
}

/* open "<file>" type <type> alias <alias> */
static int open_file(const char *command)
{
    char file[PATH_MAX], header[12];
    const char *start = strchr(command, '"'), *end = start ? strchr(start + 1, '"') : NULL;
    const char *alias = strstr(command, " alias ");
    FILE *f;
    size_t got;
    int i;

    if (end == NULL || alias == NULL || end - start - 1 >= (long)sizeof file)
        return MCIERR_UNRECOGNIZED_COMMAND;
    memcpy(file, start + 1, end - start - 1);
    file[end - start - 1] = '\0';
    alias += strlen(" alias ");

    f = fopen(file, "rb");
    if (f == NULL)
        return MCIERR_FILE_NOT_FOUND;
    got = fread(header, 1, sizeof header, f);
    fclose(f);
    if (got < sizeof header || memcmp(header, "RIFF", 4) != 0 || memcmp(header + 8, "WAVE", 4) != 0)
        return MCIERR_INVALID_FILE;

    i = find_alias(alias);
    if (i < 0)
        i = find_alias("");
    if (i < 0 || alias[0] == '\0' || strlen(alias) >= sizeof aliases[i])
        return MCIERR_INVALID_DEVICE_NAME;
    strcpy(aliases[i], alias);
    return 0;
}

/* play <alias> [repeat], stop <alias> and close <alias> */
static int send_command(const char *command)
{
    char verb[16], alias[64], option[16] = "";
    int fields, i;

    if (strncmp(command, "open ", 5) == 0)
        return open_file(command);
    fields = sscanf(command, "%15s %63s %15s", verb, alias, option);
    if (fields < 2 || (fields == 3 && (strcmp(verb, "play") != 0 || strcmp(option, "repeat") != 0))
        || (strcmp(verb, "play") != 0 && strcmp(verb, "stop") != 0 && strcmp(verb, "close") != 0))
        return MCIERR_UNRECOGNIZED_COMMAND;
    i = find_alias(alias);
    if (i < 0)
        return MCIERR_INVALID_DEVICE_NAME;
    if (strcmp(verb, "close") == 0)
        aliases[i][0] = '\0';
    return 0;
}

int mciSendString(const char *command, char *buffer, int size, void *hwnd)
{
    char path[PATH_MAX];
    int result = send_command(command);
    FILE *log = fopen(stub_path(path, "mci.log"), "a");

    if (buffer != NULL && size > 0)
        buffer[0] = '\0';
    if (log != NULL) {
        fprintf(log, "%s -> %d\n", command, result);
        fclose(log);
    }
    return result;
}
