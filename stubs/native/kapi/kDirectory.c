/* Stand-in for the native platform library (kApi32) that the Valmerex.Zen wrappers load: kDirectory
 * (create, test, copy and delete directory trees, move them, set the current directory) and kPath's
 * separator test. */
#include "kApiCore.h"
#include <dirent.h>
#include <errno.h>
#include <limits.h>
#include <stdio.h>
#include <string.h>
#include <sys/stat.h>
#include <unistd.h>

kStatus kFile_Copy(const kChar* source, const kChar* destination);

static kStatus kDirectory_OsStatus(void)
{
    return errno == ENOENT ? kERROR_NOT_FOUND : errno == EEXIST ? kERROR_ALREADY_EXISTS : kERROR_OS;
}

kBool kPath_IsSeparator(kChar character)
{
    return character == '/' || character == '\\';
}

kBool kDirectory_Exists(const kChar* directory)
{
    struct stat info;
    return directory && stat(directory, &info) == 0 && S_ISDIR(info.st_mode);
}

/* Creates the directory and any missing parents; an existing directory is fine. */
kStatus kDirectory_Create(const kChar* directory)
{
    char path[PATH_MAX];
    if (!directory || !*directory || strlen(directory) >= sizeof(path))
    {
        return kFAIL(kERROR_PARAMETER);
    }
    strcpy(path, directory);
    for (char* cursor = path + 1; ; cursor++)
    {
        if (*cursor == 0 || kPath_IsSeparator(*cursor))
        {
            char end = *cursor;
            *cursor = 0;
            if (mkdir(path, 0777) != 0 && errno != EEXIST)
            {
                return kFAIL(kDirectory_OsStatus());
            }
            *cursor = end;
            if (end == 0)
            {
                break;
            }
        }
    }
    return kDirectory_Exists(directory) ? kOK : kFAIL(kERROR_ALREADY_EXISTS);
}

/* Calls the function with the full path of each entry of the directory but . and .. */
static kStatus kDirectory_ForEach(const kChar* directory, kStatus (*function)(const char* path, void* context), void* context)
{
    DIR* stream = opendir(directory);
    if (!stream)
    {
        return kDirectory_OsStatus();
    }
    kStatus status = kOK;
    struct dirent* entry;
    while (status == kOK && (entry = readdir(stream)) != NULL)
    {
        char path[PATH_MAX];
        if (strcmp(entry->d_name, ".") == 0 || strcmp(entry->d_name, "..") == 0)
        {
            continue;
        }
        if ((size_t)snprintf(path, sizeof(path), "%s/%s", directory, entry->d_name) >= sizeof(path))
        {
            status = kERROR_PARAMETER;
            break;
        }
        status = function(path, context);
    }
    closedir(stream);
    return status;
}

static kStatus kDirectory_CopyEntry(const char* path, void* destination)
{
    struct stat info;
    char target[PATH_MAX];
    const char* name = strrchr(path, '/') + 1;
    if (lstat(path, &info) != 0)
    {
        return kDirectory_OsStatus();
    }
    if ((size_t)snprintf(target, sizeof(target), "%s/%s", (const char*)destination, name) >= sizeof(target))
    {
        return kERROR_PARAMETER;
    }
    if (!S_ISDIR(info.st_mode))
    {
        return kFile_Copy(path, target);
    }
    if (mkdir(target, info.st_mode & 0777) != 0 && errno != EEXIST)
    {
        return kDirectory_OsStatus();
    }
    return kDirectory_ForEach(path, kDirectory_CopyEntry, target);
}

/* Copies the directory's content, recursively, into the destination, which is made if missing. */
kStatus kDirectory_Copy(const kChar* source, const kChar* destination)
{
    if (!source || !destination)
    {
        return kFAIL(kERROR_PARAMETER);
    }
    if (!kDirectory_Exists(source))
    {
        return kFAIL(kERROR_NOT_FOUND);
    }
    kCHECK(kDirectory_Create(destination));
    kCHECK(kDirectory_ForEach(source, kDirectory_CopyEntry, (void*)destination));
    return kOK;
}

static kStatus kDirectory_DeleteEntry(const char* path, void* context)
{
    struct stat info;
    if (lstat(path, &info) != 0)
    {
        return kDirectory_OsStatus();
    }
    if (S_ISDIR(info.st_mode))
    {
        kCHECK(kDirectory_ForEach(path, kDirectory_DeleteEntry, NULL));
        return rmdir(path) == 0 ? kOK : kDirectory_OsStatus();
    }
    return unlink(path) == 0 ? kOK : kDirectory_OsStatus();
}

/* Deletes the directory with everything in it. */
kStatus kDirectory_Delete(const kChar* directory)
{
    if (!directory)
    {
        return kFAIL(kERROR_PARAMETER);
    }
    if (!kDirectory_Exists(directory))
    {
        return kFAIL(kERROR_NOT_FOUND);
    }
    kCHECK(kDirectory_DeleteEntry(directory, NULL));
    return kOK;
}

kStatus kDirectory_Move(const kChar* source, const kChar* destination)
{
    if (!source || !destination)
    {
        return kFAIL(kERROR_PARAMETER);
    }
    if (rename(source, destination) == 0)
    {
        return kOK;
    }
    if (errno != EXDEV)
    {
        return kFAIL(kDirectory_OsStatus());
    }
    kCHECK(kDirectory_Copy(source, destination));
    kCHECK(kDirectory_Delete(source));
    return kOK;
}

kStatus kDirectory_SetCurrent(const kChar* directory)
{
    if (!directory)
    {
        return kFAIL(kERROR_PARAMETER);
    }
    return chdir(directory) == 0 ? kOK : kFAIL(kDirectory_OsStatus());
}
