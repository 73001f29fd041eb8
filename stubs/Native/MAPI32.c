/* Stand-in for the Windows Simple MAPI mail program (MAPI32's MAPISendMail). It writes the message
   it is given (recipients, subject, attachment paths, body) as a text file into the folder named by
   the environment variable MAPI_OUTBOX, or the temp folder. */
#include <stdint.h>
#include <stdio.h>
#include <time.h>
#include <unistd.h>
#include "stubpath.h"

typedef struct
{
    uint32_t ulReserved;
    uint32_t ulRecipClass;
    const char *lpszName;
    const char *lpszAddress;
    uint32_t ulEIDSize;
    void *lpEntryID;
} MapiRecipDesc;

typedef struct
{
    uint32_t ulReserved;
    uint32_t flFlags;
    uint32_t nPosition;
    const char *lpszPathName;
    const char *lpszFileName;
    void *lpFileType;
} MapiFileDesc;

typedef struct
{
    uint32_t ulReserved;
    const char *lpszSubject;
    const char *lpszNoteText;
    const char *lpszMessageType;
    const char *lpszDateReceived;
    const char *lpszConversationID;
    uint32_t flFlags;
    MapiRecipDesc *lpOriginator;
    uint32_t nRecipCount;
    MapiRecipDesc *lpRecips;
    uint32_t nFileCount;
    MapiFileDesc *lpFiles;
} MapiMessage;

#define SUCCESS_SUCCESS 0
#define MAPI_E_FAILURE 2

static const char *text(const char *value)
{
    return value ? value : "";
}

uint32_t MAPISendMail(uintptr_t session, uintptr_t uiParam, MapiMessage *message, uint32_t flags, uint32_t reserved)
{
    const char *folder = getenv("MAPI_OUTBOX");
    if (!folder || !*folder)
    {
        folder = getenv("TMPDIR");
    }
    if (!folder || !*folder)
    {
        folder = "/tmp";
    }
    static int sent;
    char path[4096];
    snprintf(path, sizeof path, "%s/message-%ld-%d-%d.txt", folder, (long)time(NULL), (int)getpid(), ++sent);
    FILE *file = fopen(path, "w");
    if (!file)
    {
        return MAPI_E_FAILURE;
    }
    static const char *classes[] = { "From", "To", "Cc", "Bcc" };
    for (uint32_t i = 0; i < message->nRecipCount; i++)
    {
        MapiRecipDesc *recipient = &message->lpRecips[i];
        fprintf(file, "%s: %s <%s>\n", classes[recipient->ulRecipClass & 3], text(recipient->lpszName), text(recipient->lpszAddress));
    }
    fprintf(file, "Subject: %s\n", text(message->lpszSubject));
    for (uint32_t i = 0; i < message->nFileCount; i++)
    {
        char *attachment = stub_path(message->lpFiles[i].lpszPathName);
        fprintf(file, "Attachment: %s\n", attachment);
        free(attachment);
    }
    fprintf(file, "\n%s\n", text(message->lpszNoteText));
    fclose(file);
    return SUCCESS_SUCCESS;
}
