/* Shared by the native stand-ins: Windows paths from the managed code, turned into paths this
   machine opens (backslashes become slashes). */
#ifndef STUBPATH_H
#define STUBPATH_H
#include <stdlib.h>
#include <string.h>

static char *stub_path(const char *windowsPath)
{
    char *path = strdup(windowsPath ? windowsPath : "");
    for (char *c = path; *c; c++)
    {
        if (*c == '\\')
        {
            *c = '/';
        }
    }
    return path;
}
#endif
