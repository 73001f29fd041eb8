/* Stand-in for the accounting application program. The stand-in installation (stubs/AccountsSetup)
   puts one copy in each version's installation folder, <install folder>/<version>. Started with a
   dataset path (or none), it records the version (its folder's name) and the dataset as a line
   appended to launches.log beside it, prints the line, and then stays running for the number of
   seconds in the environment variable ACCOUNTS_APP_SECONDS (default 0), listed among the running
   processes under its own name. */
#include <libgen.h>
#include <limits.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <time.h>
#include <unistd.h>

int main(int argc, char **argv)
{
    char self[PATH_MAX];
    ssize_t length = readlink("/proc/self/exe", self, sizeof self - 1);
    if (length < 0)
    {
        return 1;
    }
    self[length] = '\0';
    char *folder = dirname(self);
    char folderCopy[PATH_MAX];
    strcpy(folderCopy, folder);
    const char *version = basename(folderCopy);

    char dataset[4096] = "(none)";
    if (argc > 1)
    {
        dataset[0] = '\0';
        for (int i = 1; i < argc; i++)
        {
            strncat(dataset, i > 1 ? " " : "", sizeof dataset - strlen(dataset) - 1);
            strncat(dataset, argv[i], sizeof dataset - strlen(dataset) - 1);
        }
    }
    char stamp[32];
    time_t now = time(NULL);
    strftime(stamp, sizeof stamp, "%Y-%m-%dT%H:%M:%S", localtime(&now));
    char line[8192];
    snprintf(line, sizeof line, "%s version %s dataset %s", stamp, version, dataset);

    char logPath[PATH_MAX + 16];
    snprintf(logPath, sizeof logPath, "%s/launches.log", folder);
    FILE *log = fopen(logPath, "a");
    if (log)
    {
        fprintf(log, "%s\n", line);
        fclose(log);
    }
    puts(line);
    fflush(stdout);

    const char *seconds = getenv("ACCOUNTS_APP_SECONDS");
    if (seconds)
    {
        sleep((unsigned)atoi(seconds));
    }
    return 0;
}
