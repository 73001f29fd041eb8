/* Stand-in for the native password check of the ADM's unmanaged library. It reads the catalogue of
   the stand-ins' own .SAE layout (a "SAE" line, KEY=VALUE lines up to an empty line) and compares
   the PA value with the password given. */
#include <stdio.h>
#include "stubpath.h"

unsigned char IsAccLinkPasswordValid(const char *saeFilePath, const char *password)
{
    char *path = stub_path(saeFilePath);
    FILE *file = fopen(path, "rb");
    free(path);
    if (!file)
    {
        return 0;
    }
    char line[4096];
    unsigned char valid = 0;
    if (fgets(line, sizeof line, file) && strcmp(line, "SAE\n") == 0)
    {
        while (fgets(line, sizeof line, file) && strcmp(line, "\n") != 0)
        {
            line[strcspn(line, "\n")] = '\0';
            if (strncmp(line, "PA=", 3) == 0)
            {
                valid = strcmp(line + 3, password ? password : "") == 0;
                break;
            }
        }
    }
    fclose(file);
    return valid;
}
