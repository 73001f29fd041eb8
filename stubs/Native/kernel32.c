/* Stand-in for the Windows kernel32 calls the ADM code makes: CreateFile and CloseHandle (the
   dataset access check) and the profile-string calls of IniFile. */
#include <ctype.h>
#include <fcntl.h>
#include <stdint.h>
#include <stdio.h>
#include <unistd.h>
#include "stubpath.h"

#define GENERIC_WRITE 0x40000000u
#define OPEN_ALWAYS 4u

intptr_t CreateFile(const char *fileName, uint32_t desiredAccess, uint32_t shareMode, uint32_t securityAttributes,
                    uint32_t creationDisposition, uint32_t flagsAndAttributes, int32_t templateFile)
{
    char *path = stub_path(fileName);
    int flags = (desiredAccess & GENERIC_WRITE) ? O_RDWR : O_RDONLY;
    if (creationDisposition == OPEN_ALWAYS)
    {
        flags |= O_CREAT;
    }
    int fd = open(path, flags, 0666);
    free(path);
    return fd < 0 ? -1 : fd;
}

int32_t CloseHandle(intptr_t handle)
{
    return close((int)handle) == 0;
}

/* Profile (ini) files: "[section]" lines, then "key=value" lines; names compare without case. */

static char *trim(char *text)
{
    while (isspace((unsigned char)*text))
    {
        text++;
    }
    char *end = text + strlen(text);
    while (end > text && isspace((unsigned char)end[-1]))
    {
        *--end = '\0';
    }
    return text;
}

/* Reads the file into a list of lines; returns the count, or 0 when the file can't be read. */
static int read_lines(const char *path, char ***lines)
{
    FILE *file = fopen(path, "r");
    int count = 0;
    *lines = NULL;
    if (!file)
    {
        return 0;
    }
    char buffer[4096];
    while (fgets(buffer, sizeof buffer, file))
    {
        buffer[strcspn(buffer, "\r\n")] = '\0';
        *lines = realloc(*lines, sizeof(char *) * (count + 1));
        (*lines)[count++] = strdup(buffer);
    }
    fclose(file);
    return count;
}

static void free_lines(char **lines, int count)
{
    for (int i = 0; i < count; i++)
    {
        free(lines[i]);
    }
    free(lines);
}

/* Index of the line that opens the section, or -1. */
static int find_section(char **lines, int count, const char *section)
{
    for (int i = 0; i < count; i++)
    {
        char copy[4096];
        strcpy(copy, lines[i]);
        char *line = trim(copy);
        size_t length = strlen(line);
        if (length > 1 && line[0] == '[' && line[length - 1] == ']')
        {
            line[length - 1] = '\0';
            if (strcasecmp(trim(line + 1), section) == 0)
            {
                return i;
            }
        }
    }
    return -1;
}

/* Index of the key's line within the section starting at sectionLine, or -1; *end gets the index
   after the section's last line. */
static int find_key(char **lines, int count, int sectionLine, const char *key, int *end)
{
    int i;
    for (i = sectionLine + 1; i < count; i++)
    {
        char copy[4096];
        strcpy(copy, lines[i]);
        char *line = trim(copy);
        if (line[0] == '[')
        {
            break;
        }
        char *equals = strchr(line, '=');
        if (equals)
        {
            *equals = '\0';
            if (strcasecmp(trim(line), key) == 0)
            {
                *end = i;
                return i;
            }
        }
    }
    *end = i;
    return -1;
}

int32_t GetPrivateProfileString(const char *section, const char *key, const char *defaultValue, char *returned,
                                int32_t size, const char *fileName)
{
    char *path = stub_path(fileName);
    char **lines;
    int count = read_lines(path, &lines);
    free(path);
    const char *value = defaultValue ? defaultValue : "";
    char found[4096];
    int sectionLine = find_section(lines, count, section);
    int end;
    int keyLine = sectionLine < 0 ? -1 : find_key(lines, count, sectionLine, key, &end);
    if (keyLine >= 0)
    {
        strcpy(found, strchr(lines[keyLine], '=') + 1);
        value = trim(found);
    }
    int length = 0;
    if (size > 0)
    {
        strncpy(returned, value, size - 1);
        returned[size - 1] = '\0';
        length = (int)strlen(returned);
    }
    free_lines(lines, count);
    return length;
}

long WritePrivateProfileString(const char *section, const char *key, const char *value, const char *fileName)
{
    char *path = stub_path(fileName);
    char **lines;
    int count = read_lines(path, &lines);
    char entry[4096];
    snprintf(entry, sizeof entry, "%s=%s", key, value ? value : "");
    int sectionLine = find_section(lines, count, section);
    int end;
    int keyLine = sectionLine < 0 ? -1 : find_key(lines, count, sectionLine, key, &end);

    FILE *file = fopen(path, "w");
    free(path);
    if (!file)
    {
        free_lines(lines, count);
        return 0;
    }
    for (int i = 0; i < count; i++)
    {
        if (sectionLine >= 0 && keyLine < 0 && i == end)
        {
            fprintf(file, "%s\r\n", entry);
        }
        fprintf(file, "%s\r\n", i == keyLine ? entry : lines[i]);
    }
    if (sectionLine < 0)
    {
        fprintf(file, "[%s]\r\n%s\r\n", section, entry);
    }
    else if (keyLine < 0 && end >= count)
    {
        fprintf(file, "%s\r\n", entry);
    }
    fclose(file);
    free_lines(lines, count);
    return 1;
}
