/* Stand-in for the sensor SDK (GoSdk32) and the sensors that the Valmerex.GoSdk wrappers load: a sensor's
 * file store (files uploaded from and downloaded to local files, copied, deleted and counted; user storage of
 * a fixed size), its default job, flags, runtime variables and log, and Backup/Restore, which write the
 * sensor's files and settings to a local file and read them back. */
#include "GoSensor.h"
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

kStatus kString_Set(kObject string, const kChar* text);

/* The size of the stand-in sensor's user storage. */
#define GO_STORAGE_CAPACITY ((k64u)64 * 1024 * 1024)
#define GO_BACKUP_MAGIC "GoBackup1"

typedef struct GoFile
{
    kChar* name;
    k8u* data;
    kSize size;
} GoFile;

typedef struct GoFlag
{
    kChar* name;
    kChar* value;
} GoFlag;

typedef struct GoFileStore
{
    GoFile* files;
    kSize fileCount;
    GoFlag* flags;
    kSize flagCount;
    k32s* variables;       /* runtime variables */
    kSize variableCount;
    kChar** log;           /* a line per change of the store */
    kSize logCount;
} GoFileStore;

static void GoFileStore_Empty(GoFileStore* store)
{
    for (kSize i = 0; i < store->fileCount; i++)
    {
        free(store->files[i].name);
        free(store->files[i].data);
    }
    for (kSize i = 0; i < store->flagCount; i++)
    {
        free(store->flags[i].name);
        free(store->flags[i].value);
    }
    for (kSize i = 0; i < store->logCount; i++)
    {
        free(store->log[i]);
    }
    free(store->files);
    free(store->flags);
    free(store->variables);
    free(store->log);
    memset(store, 0, sizeof(GoFileStore));
}

static void GoFileStore_Release(void* block)
{
    GoFileStore_Empty(block);
}

static GoFileStore* GoFileStore_Of(kObject sensor)
{
    return GoObj_Ext(sensor, "Files", sizeof(GoFileStore), GoFileStore_Release);
}

static void GoFileStore_Log(GoFileStore* store, const char* action, const char* name)
{
    kChar** log = realloc(store->log, (store->logCount + 1) * sizeof(kChar*));
    size_t size = strlen(action) + strlen(name) + 2;
    if (log && (log[store->logCount] = malloc(size)) != NULL)
    {
        snprintf(log[store->logCount], size, "%s %s", action, name);
        store->logCount++;
    }
    store->log = log ? log : store->log;
}

static GoFile* GoFileStore_Find(GoFileStore* store, const char* name)
{
    for (kSize i = 0; name && i < store->fileCount; i++)
    {
        if (strcmp(store->files[i].name, name) == 0)
        {
            return &store->files[i];
        }
    }
    return NULL;
}

static k64u GoFileStore_Used(GoFileStore* store)
{
    k64u used = 0;
    for (kSize i = 0; i < store->fileCount; i++)
    {
        used += store->files[i].size;
    }
    return used;
}

/* Stores the data under the name, replacing a file of that name; takes the data block. */
static kStatus GoFileStore_Put(GoFileStore* store, const char* name, k8u* data, kSize size)
{
    GoFile* file = GoFileStore_Find(store, name);
    k64u used = GoFileStore_Used(store) - (file ? file->size : 0);
    if (used + size > GO_STORAGE_CAPACITY)
    {
        free(data);
        return kERROR_MEMORY;
    }
    if (!file)
    {
        GoFile* files = realloc(store->files, (store->fileCount + 1) * sizeof(GoFile));
        if (!files)
        {
            free(data);
            return kERROR_MEMORY;
        }
        store->files = files;
        file = &store->files[store->fileCount++];
        file->name = strdup(name);
        file->data = NULL;
    }
    free(file->data);
    file->data = data;
    file->size = size;
    GoFileStore_Log(store, "write", name);
    return kOK;
}

static kStatus GoFile_ReadLocal(const char* path, k8u** data, kSize* size)
{
    FILE* stream = path ? fopen(path, "rb") : NULL;
    if (!stream)
    {
        return kERROR_NOT_FOUND;
    }
    k8u* buffer = NULL;
    kSize length = 0, capacity = 0, count;
    do
    {
        if (length == capacity)
        {
            capacity = capacity ? capacity * 2 : 4096;
            k8u* grown = realloc(buffer, capacity);
            if (!grown)
            {
                free(buffer);
                fclose(stream);
                return kERROR_MEMORY;
            }
            buffer = grown;
        }
        count = fread(buffer + length, 1, capacity - length, stream);
        length += count;
    } while (count > 0);
    kBool failed = ferror(stream);
    fclose(stream);
    if (failed)
    {
        free(buffer);
        return kERROR_OS;
    }
    *data = buffer;
    *size = length;
    return kOK;
}

static kStatus GoFile_WriteLocal(const char* path, const void* data, kSize size)
{
    FILE* stream = path ? fopen(path, "wb") : NULL;
    if (!stream)
    {
        return kERROR_OS;
    }
    kBool written = fwrite(data, 1, size, stream) == size;
    return fclose(stream) == 0 && written ? kOK : kERROR_OS;
}

kStatus GoSensor_UploadFile(kObject sensor, const kChar* sourcePath, const kChar* destName)
{
    kCHECK(GoSensor_CheckConnected(sensor, __func__));
    if (!destName || !*destName)
    {
        return kFAIL(kERROR_PARAMETER);
    }
    k8u* data = NULL;
    kSize size = 0;
    kCHECK(GoFile_ReadLocal(sourcePath, &data, &size));
    GoLock();
    kStatus status = GoFileStore_Put(GoFileStore_Of(sensor), destName, data, size);
    GoUnlock();
    kCHECK(status);
    return kOK;
}

kStatus GoSensor_DownloadFile(kObject sensor, const kChar* sourceName, const kChar* destPath)
{
    kCHECK(GoSensor_CheckConnected(sensor, __func__));
    GoLock();
    GoFile* file = GoFileStore_Find(GoFileStore_Of(sensor), sourceName);
    kStatus status = file ? GoFile_WriteLocal(destPath, file->data, file->size) : kERROR_NOT_FOUND;
    GoUnlock();
    kCHECK(status);
    return kOK;
}

kStatus GoSensor_CopyFile(kObject sensor, const kChar* sourceName, const kChar* destName)
{
    kCHECK(GoSensor_CheckConnected(sensor, __func__));
    if (!destName || !*destName)
    {
        return kFAIL(kERROR_PARAMETER);
    }
    GoLock();
    GoFileStore* store = GoFileStore_Of(sensor);
    GoFile* file = GoFileStore_Find(store, sourceName);
    k8u* data = file ? malloc(file->size ? file->size : 1) : NULL;
    kStatus status = !file ? kERROR_NOT_FOUND : !data ? kERROR_MEMORY : kOK;
    if (status == kOK)
    {
        memcpy(data, file->data, file->size);
        status = GoFileStore_Put(store, destName, data, file->size);
    }
    GoUnlock();
    kCHECK(status);
    return kOK;
}

kStatus GoSensor_DeleteFile(kObject sensor, const kChar* name)
{
    kCHECK(GoSensor_CheckConnected(sensor, __func__));
    GoLock();
    GoFileStore* store = GoFileStore_Of(sensor);
    GoFile* file = GoFileStore_Find(store, name);
    if (file)
    {
        GoFileStore_Log(store, "delete", name);
        free(file->name);
        free(file->data);
        kSize index = (kSize)(file - store->files);
        memmove(file, file + 1, (store->fileCount - index - 1) * sizeof(GoFile));
        store->fileCount--;
    }
    GoUnlock();
    return file ? kOK : kFAIL(kERROR_NOT_FOUND);
}

kBool GoSensor_FileExists(kObject sensor, const kChar* name)
{
    if (!GoSensor_IsConnected(sensor))
    {
        return kFALSE;
    }
    GoLock();
    kBool exists = GoFileStore_Find(GoFileStore_Of(sensor), name) != NULL;
    GoUnlock();
    return exists;
}

k32s GoSensor_FileCount(kObject sensor)
{
    if (!GoSensor_IsConnected(sensor))
    {
        return 0;
    }
    GoLock();
    k32s count = (k32s)GoFileStore_Of(sensor)->fileCount;
    GoUnlock();
    return count;
}

/* Whether the file's extension is the filter's ("", "*" and "*.*" take every file; "job", ".job" and
 * "*.job" take the .job files). */
static kBool GoFile_MatchesExtension(const char* name, const char* filter)
{
    const char* base = strrchr(name, '/') ? strrchr(name, '/') + 1 : name;
    const char* extension = strrchr(base, '.') ? strrchr(base, '.') + 1 : "";
    filter = filter ? filter : "";
    if (*filter == '*')
    {
        filter++;
    }
    if (*filter == '.')
    {
        filter++;
    }
    return *filter == '\0' || strcmp(filter, "*") == 0 || strcmp(extension, filter) == 0;
}

/* Counts the files under the directory (names use '/' between directories; "" or "/" is the top). */
k64u GoSensor_DirectoryFileCount(kObject sensor, const kChar* extensionFilter, const kChar* path, k8u isRecursive)
{
    if (!GoSensor_IsConnected(sensor))
    {
        return 0;
    }
    path = path ? path : "";
    while (*path == '/')
    {
        path++;
    }
    size_t length = strlen(path);
    while (length > 0 && path[length - 1] == '/')
    {
        length--;
    }
    k64u count = 0;
    GoLock();
    GoFileStore* store = GoFileStore_Of(sensor);
    for (kSize i = 0; i < store->fileCount; i++)
    {
        const char* name = store->files[i].name;
        if (length > 0 && (strncmp(name, path, length) != 0 || name[length] != '/'))
        {
            continue;
        }
        const char* rest = length > 0 ? name + length + 1 : name;
        if ((isRecursive || !strchr(rest, '/')) && GoFile_MatchesExtension(name, extensionFilter))
        {
            count++;
        }
    }
    GoUnlock();
    return count;
}

k64u GoSensor_UserStorageUsed(kObject sensor)
{
    if (!kObj_Is(sensor, &xxGoSensor_type))
    {
        return 0;
    }
    GoLock();
    k64u used = GoFileStore_Used(GoFileStore_Of(sensor));
    GoUnlock();
    return used;
}

k64u GoSensor_UserStorageFree(kObject sensor)
{
    return kObj_Is(sensor, &xxGoSensor_type) ? GO_STORAGE_CAPACITY - GoSensor_UserStorageUsed(sensor) : 0;
}

/* The job file that the sensor loads when it starts. */
kStatus GoSensor_SetDefaultJob(kObject sensor, const kChar* fileName)
{
    kCHECK(GoSensor_CheckConnected(sensor, __func__));
    return GoSetText(sensor, "DefaultJob", fileName, __func__);
}

kStatus GoSensor_SetFlag(kObject sensor, const kChar* name, const kChar* value)
{
    kCHECK(GoSensor_CheckConnected(sensor, __func__));
    if (!name || !*name)
    {
        return kFAIL(kERROR_PARAMETER);
    }
    GoLock();
    GoFileStore* store = GoFileStore_Of(sensor);
    GoFlag* flag = NULL;
    for (kSize i = 0; i < store->flagCount && !flag; i++)
    {
        flag = strcmp(store->flags[i].name, name) == 0 ? &store->flags[i] : NULL;
    }
    if (!flag)
    {
        GoFlag* flags = realloc(store->flags, (store->flagCount + 1) * sizeof(GoFlag));
        if (flags)
        {
            store->flags = flags;
            flag = &store->flags[store->flagCount++];
            flag->name = strdup(name);
            flag->value = NULL;
        }
    }
    if (flag)
    {
        free(flag->value);
        flag->value = strdup(value ? value : "");
    }
    GoUnlock();
    return flag ? kOK : kFAIL(kERROR_MEMORY);
}

/* Copies the flag's value into the caller's kString. */
kStatus GoSensor_GetFlag(kObject sensor, const kChar* name, kObject value)
{
    kCHECK(GoSensor_CheckConnected(sensor, __func__));
    kStatus status = kERROR_NOT_FOUND;
    GoLock();
    GoFileStore* store = GoFileStore_Of(sensor);
    for (kSize i = 0; name && i < store->flagCount && status == kERROR_NOT_FOUND; i++)
    {
        if (strcmp(store->flags[i].name, name) == 0)
        {
            status = kString_Set(value, store->flags[i].value);
        }
    }
    GoUnlock();
    kCHECK(status);
    return kOK;
}

k64u GoSensor_GetRuntimeVariableCount(kObject sensor)
{
    if (!kObj_Is(sensor, &xxGoSensor_type))
    {
        return 0;
    }
    GoLock();
    k64u count = GoFileStore_Of(sensor)->variableCount;
    GoUnlock();
    return count;
}

kStatus GoSensor_ClearLog(kObject sensor)
{
    kCHECK(GoSensor_CheckConnected(sensor, __func__));
    GoLock();
    GoFileStore* store = GoFileStore_Of(sensor);
    for (kSize i = 0; i < store->logCount; i++)
    {
        free(store->log[i]);
    }
    store->logCount = 0;
    GoUnlock();
    return kOK;
}

/* The sensor's files, default job, flags and runtime variables go back to the factory state (none).
 * The stand-in sensors have no network address of their own, so restoreAddress changes nothing more. */
kStatus GoSensor_RestoreDefaults(kObject sensor, k8u restoreAddress)
{
    kCHECK(GoSensor_CheckConnected(sensor, __func__));
    GoLock();
    GoFileStore_Empty(GoFileStore_Of(sensor));
    GoProp_Clear(sensor, "DefaultJob");
    GoUnlock();
    return kOK;
}

/* Backup file: the magic line, then records of a kind byte and length-prefixed fields: 'F' file (name,
 * data), 'G' flag (name, value), 'V' runtime variable (value), 'P' setting (name, number as text with
 * both forms, or 'T' text). */
static kBool GoBackup_Write(FILE* stream, const void* data, kSize size)
{
    k64u length = size;
    return fwrite(&length, sizeof(length), 1, stream) == 1 && (size == 0 || fwrite(data, 1, size, stream) == size);
}

static kBool GoBackup_WriteText(FILE* stream, const char* text)
{
    return GoBackup_Write(stream, text ? text : "", strlen(text ? text : ""));
}

kStatus GoSensor_Backup(kObject sensor, const kChar* destPath)
{
    kCHECK(GoSensor_CheckConnected(sensor, __func__));
    FILE* stream = destPath ? fopen(destPath, "wb") : NULL;
    if (!stream)
    {
        return kFAIL(kERROR_OS);
    }
    GoLock();
    GoFileStore* store = GoFileStore_Of(sensor);
    GoObject* object = sensor;
    kBool ok = fputs(GO_BACKUP_MAGIC "\n", stream) >= 0;
    for (kSize i = 0; ok && i < store->fileCount; i++)
    {
        ok = fputc('F', stream) != EOF && GoBackup_WriteText(stream, store->files[i].name) &&
             GoBackup_Write(stream, store->files[i].data, store->files[i].size);
    }
    for (kSize i = 0; ok && i < store->flagCount; i++)
    {
        ok = fputc('G', stream) != EOF && GoBackup_WriteText(stream, store->flags[i].name) &&
             GoBackup_WriteText(stream, store->flags[i].value);
    }
    for (kSize i = 0; ok && i < store->variableCount; i++)
    {
        ok = fputc('V', stream) != EOF && GoBackup_Write(stream, &store->variables[i], sizeof(k32s));
    }
    for (kSize i = 0; ok && i < object->propCount; i++)
    {
        GoProp* prop = &object->props[i];
        /* The role belongs to the sensor's buddy pairing, not to its settings. */
        if (prop->isSet && strcmp(prop->name, "Role") != 0)
        {
            char number[64];
            snprintf(number, sizeof(number), "%.17g %lld", prop->value.f64, (long long)prop->value.s64);
            ok = fputc('P', stream) != EOF && GoBackup_WriteText(stream, prop->name) &&
                 (prop->value.text ? fputc('T', stream) != EOF && GoBackup_WriteText(stream, prop->value.text)
                                   : fputc('N', stream) != EOF && GoBackup_WriteText(stream, number));
        }
    }
    GoUnlock();
    ok = fclose(stream) == 0 && ok;
    return ok ? kOK : kFAIL(kERROR_OS);
}

/* Reads a length-prefixed field into a new zero-terminated block. */
static kBool GoBackup_Read(FILE* stream, char** data, kSize* size)
{
    k64u length = 0;
    if (fread(&length, sizeof(length), 1, stream) != 1 || length > GO_STORAGE_CAPACITY)
    {
        return kFALSE;
    }
    *data = malloc((size_t)length + 1);
    if (!*data || (length > 0 && fread(*data, 1, (size_t)length, stream) != length))
    {
        free(*data);
        *data = NULL;
        return kFALSE;
    }
    (*data)[length] = '\0';
    *size = (kSize)length;
    return kTRUE;
}

/* A setting read from a backup, applied once the whole file has been read. */
typedef struct GoBackupProp
{
    char* name;
    char* text;
    char kind;
} GoBackupProp;

/* Replaces the sensor's files, flags and runtime variables with those of the backup and applies its
 * settings; a file that is not a whole backup changes nothing. */
kStatus GoSensor_Restore(kObject sensor, const kChar* sourcePath)
{
    kCHECK(GoSensor_CheckConnected(sensor, __func__));
    FILE* stream = sourcePath ? fopen(sourcePath, "rb") : NULL;
    if (!stream)
    {
        return kFAIL(kERROR_NOT_FOUND);
    }
    GoFileStore read = { 0 };
    GoBackupProp* props = NULL;
    kSize propCount = 0;
    char magic[sizeof(GO_BACKUP_MAGIC) + 1] = { 0 };
    kBool ok = fgets(magic, sizeof(magic), stream) && strcmp(magic, GO_BACKUP_MAGIC "\n") == 0;
    for (int kind = ok ? fgetc(stream) : EOF; ok && kind != EOF; kind = fgetc(stream))
    {
        char* first = NULL;
        char* second = NULL;
        kSize firstSize = 0, secondSize = 0;
        int valueKind = 0;
        if (kind == 'F' || kind == 'G')
        {
            ok = GoBackup_Read(stream, &first, &firstSize) && GoBackup_Read(stream, &second, &secondSize);
        }
        else if (kind == 'V')
        {
            ok = GoBackup_Read(stream, &first, &firstSize) && firstSize == sizeof(k32s);
        }
        else if (kind == 'P')
        {
            ok = GoBackup_Read(stream, &first, &firstSize) && ((valueKind = fgetc(stream)) == 'T' || valueKind == 'N') &&
                 GoBackup_Read(stream, &second, &secondSize);
        }
        else
        {
            ok = kFALSE;
        }
        void* grown = NULL;
        if (ok && kind == 'F' && (grown = realloc(read.files, (read.fileCount + 1) * sizeof(GoFile))) != NULL)
        {
            read.files = grown;
            read.files[read.fileCount++] = (GoFile){ first, (k8u*)second, secondSize };
        }
        else if (ok && kind == 'G' && (grown = realloc(read.flags, (read.flagCount + 1) * sizeof(GoFlag))) != NULL)
        {
            read.flags = grown;
            read.flags[read.flagCount++] = (GoFlag){ first, second };
        }
        else if (ok && kind == 'V' && (grown = realloc(read.variables, (read.variableCount + 1) * sizeof(k32s))) != NULL)
        {
            read.variables = grown;
            memcpy(&read.variables[read.variableCount++], first, sizeof(k32s));
            free(first);
        }
        else if (ok && kind == 'P' && (grown = realloc(props, (propCount + 1) * sizeof(GoBackupProp))) != NULL)
        {
            props = grown;
            props[propCount++] = (GoBackupProp){ first, second, (char)valueKind };
        }
        if (!grown)
        {
            ok = kFALSE;
            free(first);
            free(second);
        }
    }
    fclose(stream);
    GoLock();
    if (ok)
    {
        GoFileStore* store = GoFileStore_Of(sensor);
        GoFileStore_Empty(store);
        *store = read;
        GoFileStore_Log(store, "restore", sourcePath);
    }
    else
    {
        GoFileStore_Empty(&read);
    }
    for (kSize i = 0; i < propCount; i++)
    {
        double f64 = 0;
        long long s64 = 0;
        if (ok && props[i].kind == 'T')
        {
            GoProp_SetText(sensor, props[i].name, props[i].text);
        }
        else if (ok && sscanf(props[i].text, "%lg %lld", &f64, &s64) == 2)
        {
            /* Both forms come back: a whole number as itself, any other as the real number. */
            if (f64 == (double)s64)
            {
                GoProp_SetS64(sensor, props[i].name, s64);
            }
            else
            {
                GoProp_SetF64(sensor, props[i].name, f64);
            }
        }
        free(props[i].name);
        free(props[i].text);
    }
    GoUnlock();
    free(props);
    return ok ? kOK : kFAIL(kERROR_FORMAT);
}
