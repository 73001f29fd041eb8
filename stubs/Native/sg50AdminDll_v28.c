/* Stand-in for the version 28 data service's native admin library. The data service counts as
   running: connect succeeds for a dataset folder that exists; notify and delete succeed; no company
   is a cloud company. */
#include <stdint.h>
#include <sys/stat.h>
#include "stubpath.h"

static int connected;

int32_t ADMConnect(const char *appName, const char *companyPath, const char *dtaPath)
{
    char *path = stub_path(companyPath);
    struct stat info;
    connected = stat(path, &info) == 0 && S_ISDIR(info.st_mode);
    free(path);
    return connected;
}

void ADMDisconnect(void)
{
    connected = 0;
}

int32_t ADMNotifyCompanyChange(void)
{
    return 1;
}

int32_t ADMNotifyDeleteCompany(const char *companyPath)
{
    return 1;
}

int32_t ADMIsDataServiceRunning(const char *companyPath)
{
    return 1;
}

int32_t ADMIsCloudCompany(const char *companyPath)
{
    return 0;
}

int32_t ADMIs50cCompany(const char *companyPath, int32_t *is50cCompany)
{
    *is50cCompany = 0;
    return 1;
}

int32_t AdminCleanupGRPC(void)
{
    connected = 0;
    return 1;
}
