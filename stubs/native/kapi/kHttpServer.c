/* Stand-in for the native platform library (kApi32) that the Valmerex.Zen wrappers load: kHttpServer,
 * an HTTP/1.x server. Start binds the port (0 picks a free one, which Port then gives) and runs a
 * listening thread; each connection gets a thread that parses its requests (method, URI, path,
 * version, headers, content length, chunked coding, WebSocket upgrade), calls the request handler
 * with (receiver, server, channel) and writes the response's status line and headers. A connection
 * stays open for the next request unless the response is closed, the request has a body (which no
 * handler can read) or the client asks to close. */
#include "kNet.h"
#include <errno.h>
#include <fcntl.h>
#include <poll.h>
#include <pthread.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <sys/socket.h>
#include <unistd.h>

#define kHTTP_MAX_HEAD 65536
#define kHTTP_SEND_TIMEOUT 10000000
#define kHTTP_VERSION(MAJOR, MINOR) ((k32u)(MAJOR) << 24 | (k32u)(MINOR) << 16)

kDeclareType(kHttpServer);
kDeclareType(kHttpServerChannel);
kDeclareType(kHttpServerRequest);
kDeclareType(kHttpServerResponse);

typedef struct kHttpHeader
{
    char* name;
    char* value;
    struct kHttpHeader* next;
} kHttpHeader;

typedef struct kHttpServerRequestObject
{
    kObjectHeader header;
    char* method;
    char* uri;
    char* uriPath;
    k32u version;
    kHttpHeader* headers;
    k32u headerCount;
    k64s contentLength;
    kBool chunked;
    kBool webSocketUpgrade;
} kHttpServerRequestObject;

typedef struct kHttpServerResponseObject
{
    kObjectHeader header;
    k32s status;
    char* reason;          /* NULL: the usual phrase for the status */
    k32u version;
    kBool closed;
    kHttpHeader* headers;  /* in the order they go out */
} kHttpServerResponseObject;

typedef struct kHttpServerChannelObject
{
    kObjectHeader header;
    kHttpServerRequestObject* request;
    kHttpServerResponseObject* response;
} kHttpServerChannelObject;

struct kHttpServerObject;

typedef struct kHttpConnection
{
    struct kHttpServerObject* server;
    pthread_t thread;
    int fd;                /* closed once the thread has been joined */
    kBool done;
    struct kHttpConnection* next;
} kHttpConnection;

typedef struct kHttpServerObject
{
    kObjectHeader header;
    k32u port;
    k32u boundPort;
    kBool running;
    int listenFd;
    int wake[2];                   /* written by Stop; wakes every thread that polls it */
    pthread_t thread;
    pthread_mutex_t lock;          /* the connection list */
    pthread_mutex_t handlerLock;   /* held while the handler runs, so a cleared handler is not running */
    kCallbackFx handler;
    void* receiver;
    kHttpConnection* connections;
} kHttpServerObject;

static void kHttp_FreeHeaders(kHttpHeader* header)
{
    while (header)
    {
        kHttpHeader* next = header->next;
        free(header->name);
        free(header->value);
        free(header);
        header = next;
    }
}

/* Appends a header at the end of the list. */
static kStatus kHttp_AddHeader(kHttpHeader** list, const char* name, const char* value)
{
    kHttpHeader* header = calloc(1, sizeof(kHttpHeader));
    if (!header || !(header->name = strdup(name)) || !(header->value = strdup(value)))
    {
        kHttp_FreeHeaders(header);
        return kERROR_MEMORY;
    }
    while (*list)
    {
        list = &(*list)->next;
    }
    *list = header;
    return kOK;
}

static kHttpHeader* kHttp_FindHeader(kHttpHeader* header, const char* name)
{
    for (; header; header = header->next)
    {
        if (strcasecmp(header->name, name) == 0)
        {
            return header;
        }
    }
    return NULL;
}

static void kHttpServerRequest_Release(void* object)
{
    kHttpServerRequestObject* request = object;
    free(request->method);
    free(request->uri);
    free(request->uriPath);
    kHttp_FreeHeaders(request->headers);
}

static void kHttpServerResponse_Release(void* object)
{
    kHttpServerResponseObject* response = object;
    free(response->reason);
    kHttp_FreeHeaders(response->headers);
}

static void kHttpServerChannel_Release(void* object)
{
    kHttpServerChannelObject* channel = object;
    kObject_Destroy(channel->request);
    kObject_Destroy(channel->response);
}

static char* kHttp_Trim(char* text)
{
    while (*text == ' ' || *text == '\t')
    {
        ++text;
    }
    char* end = text + strlen(text);
    while (end > text && (end[-1] == ' ' || end[-1] == '\t'))
    {
        *--end = 0;
    }
    return text;
}

/* Parses the request head (request line and header lines, CRLF-separated, without the empty line). */
static kStatus kHttp_Parse(char* head, kHttpServerRequestObject* request)
{
    char* rest = head;
    char* line = strsep(&rest, "\n");
    line[strcspn(line, "\r")] = 0;
    char* method = strsep(&line, " ");
    char* uri = line ? strsep(&line, " ") : NULL;
    unsigned major = 0, minor = 0;
    if (!method[0] || !uri || !uri[0] || !line || sscanf(line, "HTTP/%u.%u", &major, &minor) != 2)
    {
        return kERROR_FORMAT;
    }
    request->version = kHTTP_VERSION(major, minor);
    const char* path = uri;
    if (strncasecmp(path, "http://", 7) == 0 || strncasecmp(path, "https://", 8) == 0)
    {
        path = strchr(strstr(path, "//") + 2, '/');
        path = path ? path : "/";
    }
    if (!(request->method = strdup(method)) || !(request->uri = strdup(uri)) ||
        !(request->uriPath = strndup(path, strcspn(path, "?#"))))
    {
        return kERROR_MEMORY;
    }
    while ((line = strsep(&rest, "\n")) != NULL)
    {
        line[strcspn(line, "\r")] = 0;
        char* colon = strchr(line, ':');
        if (!colon)
        {
            return kERROR_FORMAT;
        }
        *colon = 0;
        kCHECK(kHttp_AddHeader(&request->headers, kHttp_Trim(line), kHttp_Trim(colon + 1)));
        request->headerCount++;
    }
    kHttpHeader* length = kHttp_FindHeader(request->headers, "Content-Length");
    kHttpHeader* coding = kHttp_FindHeader(request->headers, "Transfer-Encoding");
    kHttpHeader* upgrade = kHttp_FindHeader(request->headers, "Upgrade");
    kHttpHeader* connection = kHttp_FindHeader(request->headers, "Connection");
    request->contentLength = length ? strtoll(length->value, NULL, 10) : 0;
    request->chunked = coding && strcasestr(coding->value, "chunked");
    request->webSocketUpgrade = upgrade && strcasestr(upgrade->value, "websocket") && connection && strcasestr(connection->value, "upgrade");
    return kOK;
}

static const char* kHttp_Reason(k32s status)
{
    switch (status)
    {
    case 100: return "Continue";
    case 101: return "Switching Protocols";
    case 200: return "OK";
    case 201: return "Created";
    case 202: return "Accepted";
    case 204: return "No Content";
    case 301: return "Moved Permanently";
    case 302: return "Found";
    case 304: return "Not Modified";
    case 400: return "Bad Request";
    case 401: return "Unauthorized";
    case 403: return "Forbidden";
    case 404: return "Not Found";
    case 405: return "Method Not Allowed";
    case 500: return "Internal Server Error";
    case 501: return "Not Implemented";
    case 503: return "Service Unavailable";
    default: return "";
    }
}

/* Writes the status line and the headers; no body (Content-Length: 0 unless the handler set a length
 * or a coding). A connection that closes after it says so. */
static kStatus kHttp_WriteResponse(int fd, kHttpServerResponseObject* response, kBool closing)
{
    char* text = NULL;
    size_t length = 0;
    FILE* out = open_memstream(&text, &length);
    if (!out)
    {
        return kERROR_MEMORY;
    }
    fprintf(out, "HTTP/%u.%u %d %s\r\n", (unsigned)(response->version >> 24), (unsigned)(response->version >> 16 & 0xFF),
            (int)response->status, response->reason ? response->reason : kHttp_Reason(response->status));
    for (kHttpHeader* header = response->headers; header; header = header->next)
    {
        fprintf(out, "%s: %s\r\n", header->name, header->value);
    }
    if (!kHttp_FindHeader(response->headers, "Content-Length") && !kHttp_FindHeader(response->headers, "Transfer-Encoding"))
    {
        fputs("Content-Length: 0\r\n", out);
    }
    if (closing && !kHttp_FindHeader(response->headers, "Connection"))
    {
        fputs("Connection: close\r\n", out);
    }
    fputs("\r\n", out);
    fclose(out);
    kStatus status = kNet_SendAll(fd, text, length, kHTTP_SEND_TIMEOUT);
    free(text);
    return status;
}

/* Reads more of the connection into the buffer; fails when the client closes or the server stops. */
static kStatus kHttp_ReadMore(kHttpConnection* connection, char* buffer, kSize* end)
{
    if (*end == kHTTP_MAX_HEAD)
    {
        return kERROR_FORMAT;
    }
    struct pollfd items[2] = { { connection->fd, POLLIN, 0 }, { connection->server->wake[0], POLLIN, 0 } };
    while (poll(items, 2, -1) < 0)
    {
        if (errno != EINTR)
        {
            return kNet_Error();
        }
    }
    if (items[1].revents)
    {
        return kERROR_CLOSED;
    }
    ssize_t received = recv(connection->fd, buffer + *end, kHTTP_MAX_HEAD - *end, 0);
    if (received <= 0)
    {
        return kERROR_CLOSED;
    }
    *end += (kSize)received;
    return kOK;
}

/* Makes the channel for one request: parses the head and sets up a default response (200, the
 * request's version up to 1.1). */
static kStatus kHttp_NewChannel(char* head, kHttpServerChannelObject** result)
{
    kHttpServerChannelObject* channel = kObj_New(&xxkHttpServerChannel_type, sizeof(kHttpServerChannelObject), NULL, kHttpServerChannel_Release);
    *result = channel;
    if (!channel)
    {
        return kERROR_MEMORY;
    }
    channel->request = kObj_New(&xxkHttpServerRequest_type, sizeof(kHttpServerRequestObject), NULL, kHttpServerRequest_Release);
    channel->response = kObj_New(&xxkHttpServerResponse_type, sizeof(kHttpServerResponseObject), NULL, kHttpServerResponse_Release);
    kStatus status = channel->request && channel->response ? kHttp_Parse(head, channel->request) : kERROR_MEMORY;
    if (channel->response)
    {
        kHttpServerResponseObject* response = channel->response;
        response->status = status == kOK ? 200 : 400;
        response->version = kHTTP_VERSION(1, 1);
        if (status == kOK && channel->request->version < kHTTP_VERSION(1, 1))
        {
            response->version = channel->request->version;
        }
        response->closed = status != kOK;
    }
    return status;
}

static void* kHttp_Serve(void* argument)
{
    kHttpConnection* connection = argument;
    kHttpServerObject* server = connection->server;
    char* buffer = malloc(kHTTP_MAX_HEAD + 1);
    kSize end = 0;
    kBool open = buffer != NULL;
    while (open)
    {
        char* head = NULL;
        while (!(head = memmem(buffer, end, "\r\n\r\n", 4)) && kHttp_ReadMore(connection, buffer, &end) == kOK)
        {
        }
        if (!head)
        {
            break;
        }
        *head = 0;
        kSize used = (kSize)(head + 4 - buffer);
        kHttpServerChannelObject* channel = NULL;
        kStatus status = kHttp_NewChannel(buffer, &channel);
        if (!channel)
        {
            break;
        }
        if (status == kOK)
        {
            pthread_mutex_lock(&server->handlerLock);
            if (server->handler && server->handler(server->receiver, server, channel) != kOK)
            {
                channel->response->status = 500;
                free(channel->response->reason);
                channel->response->reason = NULL;
                channel->response->closed = kTRUE;
            }
            pthread_mutex_unlock(&server->handlerLock);
        }
        if (channel->response)
        {
            kHttpServerRequestObject* request = channel->request;
            kHttpHeader* asked = status == kOK ? kHttp_FindHeader(request->headers, "Connection") : NULL;
            open = !channel->response->closed && request->contentLength <= 0 && !request->chunked &&
                   request->version >= kHTTP_VERSION(1, 1) && !(asked && strcasestr(asked->value, "close"));
            open = kHttp_WriteResponse(connection->fd, channel->response, !open) == kOK && open;
        }
        else
        {
            open = kFALSE;
        }
        kObject_Destroy(channel);
        memmove(buffer, buffer + used, end - used);
        end -= used;
    }
    free(buffer);
    shutdown(connection->fd, SHUT_RDWR);
    __atomic_store_n(&connection->done, kTRUE, __ATOMIC_SEQ_CST);
    return NULL;
}

/* Joins connection threads: those that are done, or all of them. */
static void kHttp_Reap(kHttpServerObject* server, kBool all)
{
    pthread_mutex_lock(&server->lock);
    kHttpConnection** link = &server->connections;
    while (*link)
    {
        kHttpConnection* connection = *link;
        if (all || __atomic_load_n(&connection->done, __ATOMIC_SEQ_CST))
        {
            *link = connection->next;
            if (all)
            {
                shutdown(connection->fd, SHUT_RDWR);
            }
            pthread_join(connection->thread, NULL);
            close(connection->fd);
            free(connection);
        }
        else
        {
            link = &connection->next;
        }
    }
    pthread_mutex_unlock(&server->lock);
}

static void* kHttp_Listen(void* argument)
{
    kHttpServerObject* server = argument;
    for (;;)
    {
        struct pollfd items[2] = { { server->listenFd, POLLIN, 0 }, { server->wake[0], POLLIN, 0 } };
        if (poll(items, 2, -1) < 0)
        {
            if (errno == EINTR)
            {
                continue;
            }
            break;
        }
        if (items[1].revents)
        {
            break;
        }
        int fd = accept4(server->listenFd, NULL, NULL, SOCK_CLOEXEC);
        if (fd < 0)
        {
            continue;
        }
        kHttp_Reap(server, kFALSE);
        kHttpConnection* connection = calloc(1, sizeof(kHttpConnection));
        if (!connection)
        {
            close(fd);
            continue;
        }
        connection->server = server;
        connection->fd = fd;
        pthread_mutex_lock(&server->lock);
        if (pthread_create(&connection->thread, NULL, kHttp_Serve, connection) == 0)
        {
            connection->next = server->connections;
            server->connections = connection;
        }
        else
        {
            close(fd);
            free(connection);
        }
        pthread_mutex_unlock(&server->lock);
    }
    return NULL;
}

kStatus kHttpServer_Stop(kHttpServerObject* server)
{
    kCHECK_OBJ(server, &xxkHttpServer_type);
    if (!server->running)
    {
        return kOK;
    }
    while (write(server->wake[1], "x", 1) < 0 && errno == EINTR)
    {
    }
    pthread_join(server->thread, NULL);
    kHttp_Reap(server, kTRUE);
    close(server->listenFd);
    close(server->wake[0]);
    close(server->wake[1]);
    server->listenFd = -1;
    server->running = kFALSE;
    return kOK;
}

static void kHttpServer_Release(void* object)
{
    kHttpServerObject* server = object;
    kHttpServer_Stop(server);
    pthread_mutex_destroy(&server->lock);
    pthread_mutex_destroy(&server->handlerLock);
}

kStatus kHttpServer_Construct(kObject* server, kAlloc allocator)
{
    if (!server)
    {
        return kFAIL(kERROR_PARAMETER);
    }
    kHttpServerObject* object = kObj_New(&xxkHttpServer_type, sizeof(kHttpServerObject), allocator, kHttpServer_Release);
    if (!object)
    {
        return kFAIL(kERROR_MEMORY);
    }
    object->port = 80;
    object->listenFd = -1;
    pthread_mutex_init(&object->lock, NULL);
    pthread_mutex_init(&object->handlerLock, NULL);
    *server = object;
    return kOK;
}

/* The port that Start binds; 0 lets the system pick a free one. */
kStatus kHttpServer_SetPort(kHttpServerObject* server, k32u port)
{
    kCHECK_OBJ(server, &xxkHttpServer_type);
    if (port > 65535 || server->running)
    {
        return kFAIL(server->running ? kERROR_STATE : kERROR_PARAMETER);
    }
    server->port = port;
    return kOK;
}

/* The bound port while running, else the port set. */
k32u kHttpServer_Port(kHttpServerObject* server)
{
    if (!kObj_Is(server, &xxkHttpServer_type))
    {
        return 0;
    }
    return server->running ? server->boundPort : server->port;
}

/* The function called for each request with (receiver, server, channel); NULL removes it, after any
 * call in progress has returned. */
kStatus kHttpServer_SetHandler(kHttpServerObject* server, kCallbackFx function, void* receiver)
{
    kCHECK_OBJ(server, &xxkHttpServer_type);
    pthread_mutex_lock(&server->handlerLock);
    server->handler = function;
    server->receiver = receiver;
    pthread_mutex_unlock(&server->handlerLock);
    return kOK;
}

/* Binds the port on every local address, listens, and starts the listening thread. */
kStatus kHttpServer_Start(kHttpServerObject* server)
{
    kCHECK_OBJ(server, &xxkHttpServer_type);
    if (server->running)
    {
        return kFAIL(kERROR_STATE);
    }
    kIpAddress any = { 0 };
    struct sockaddr_in local;
    socklen_t length = sizeof(local);
    int reuse = 1;
    kCHECK(kNet_SockAddr(any, server->port, &local));
    server->listenFd = socket(AF_INET, SOCK_STREAM | SOCK_CLOEXEC, 0);
    kStatus status = kOK;
    if (server->listenFd < 0 || setsockopt(server->listenFd, SOL_SOCKET, SO_REUSEADDR, &reuse, sizeof(reuse)) != 0 ||
        bind(server->listenFd, (struct sockaddr*)&local, sizeof(local)) != 0 || listen(server->listenFd, 64) != 0 ||
        getsockname(server->listenFd, (struct sockaddr*)&local, &length) != 0 || pipe2(server->wake, O_CLOEXEC) != 0)
    {
        status = kNet_Error();
    }
    else
    {
        server->boundPort = ntohs(local.sin_port);
        if (pthread_create(&server->thread, NULL, kHttp_Listen, server) != 0)
        {
            close(server->wake[0]);
            close(server->wake[1]);
            status = kERROR_OS;
        }
    }
    if (status != kOK)
    {
        if (server->listenFd >= 0)
        {
            close(server->listenFd);
        }
        server->listenFd = -1;
        return kFAIL(status);
    }
    server->running = kTRUE;
    return kOK;
}

kObject kHttpServerChannel_Request(kHttpServerChannelObject* channel)
{
    return kObj_Is(channel, &xxkHttpServerChannel_type) ? channel->request : NULL;
}

kObject kHttpServerChannel_Response(kHttpServerChannelObject* channel)
{
    return kObj_Is(channel, &xxkHttpServerChannel_type) ? channel->response : NULL;
}

const kChar* kHttpServerRequest_Method(kHttpServerRequestObject* request)
{
    return kObj_Is(request, &xxkHttpServerRequest_type) ? request->method : NULL;
}

const kChar* kHttpServerRequest_Uri(kHttpServerRequestObject* request)
{
    return kObj_Is(request, &xxkHttpServerRequest_type) ? request->uri : NULL;
}

const kChar* kHttpServerRequest_UriPath(kHttpServerRequestObject* request)
{
    return kObj_Is(request, &xxkHttpServerRequest_type) ? request->uriPath : NULL;
}

/* The version packed as a KVersion: major in the highest byte, minor in the next. */
k32u kHttpServerRequest_Version(kHttpServerRequestObject* request)
{
    return kObj_Is(request, &xxkHttpServerRequest_type) ? request->version : 0;
}

k32u kHttpServerRequest_HeaderCount(kHttpServerRequestObject* request)
{
    return kObj_Is(request, &xxkHttpServerRequest_type) ? request->headerCount : 0;
}

void* kHttpServerRequest_FirstHeader(kHttpServerRequestObject* request)
{
    return kObj_Is(request, &xxkHttpServerRequest_type) ? request->headers : NULL;
}

void* kHttpServerRequest_NextHeader(kHttpServerRequestObject* request, kHttpHeader* header)
{
    return header ? header->next : NULL;
}

const kChar* kHttpServerRequest_HeaderName(kHttpServerRequestObject* request, kHttpHeader* header)
{
    return header ? header->name : NULL;
}

const kChar* kHttpServerRequest_HeaderValue(kHttpServerRequestObject* request, kHttpHeader* header)
{
    return header ? header->value : NULL;
}

/* The value of the first header of that name (any case), or NULL. */
const kChar* kHttpServerRequest_FindHeaderValue(kHttpServerRequestObject* request, const kChar* name)
{
    kHttpHeader* header = kObj_Is(request, &xxkHttpServerRequest_type) && name ? kHttp_FindHeader(request->headers, name) : NULL;
    return header ? header->value : NULL;
}

kBool kHttpServerRequest_HasBody(kHttpServerRequestObject* request)
{
    return kObj_Is(request, &xxkHttpServerRequest_type) && (request->contentLength > 0 || request->chunked);
}

kBool kHttpServerRequest_IsChunkCoded(kHttpServerRequestObject* request)
{
    return kObj_Is(request, &xxkHttpServerRequest_type) && request->chunked;
}

k64s kHttpServerRequest_ContentLength(kHttpServerRequestObject* request)
{
    return kObj_Is(request, &xxkHttpServerRequest_type) ? request->contentLength : 0;
}

kBool kHttpServerRequest_IsWebSocketUpgrade(kHttpServerRequestObject* request)
{
    return kObj_Is(request, &xxkHttpServerRequest_type) && request->webSocketUpgrade;
}

kStatus kHttpServerResponse_SetStatus(kHttpServerResponseObject* response, k32s status)
{
    kCHECK_OBJ(response, &xxkHttpServerResponse_type);
    if (status < 100 || status > 999)
    {
        return kFAIL(kERROR_PARAMETER);
    }
    response->status = status;
    return kOK;
}

kStatus kHttpServerResponse_SetReason(kHttpServerResponseObject* response, const kChar* reason)
{
    kCHECK_OBJ(response, &xxkHttpServerResponse_type);
    char* copy = reason ? strdup(reason) : NULL;
    if (reason && !copy)
    {
        return kFAIL(kERROR_MEMORY);
    }
    free(response->reason);
    response->reason = copy;
    return kOK;
}

kStatus kHttpServerResponse_SetVersion(kHttpServerResponseObject* response, k32u version)
{
    kCHECK_OBJ(response, &xxkHttpServerResponse_type);
    response->version = version;
    return kOK;
}

kStatus kHttpServerResponse_SetClosed(kHttpServerResponseObject* response, kBool closed)
{
    kCHECK_OBJ(response, &xxkHttpServerResponse_type);
    response->closed = closed ? kTRUE : kFALSE;
    return kOK;
}

kStatus kHttpServerResponse_AddHeader(kHttpServerResponseObject* response, const kChar* name, const kChar* value)
{
    kCHECK_OBJ(response, &xxkHttpServerResponse_type);
    if (!name || !name[0] || !value)
    {
        return kFAIL(kERROR_PARAMETER);
    }
    kCHECK(kHttp_AddHeader(&response->headers, name, value));
    return kOK;
}

/* Replaces the headers of that name (any case) with one. */
kStatus kHttpServerResponse_SetHeader(kHttpServerResponseObject* response, const kChar* name, const kChar* value)
{
    kCHECK_OBJ(response, &xxkHttpServerResponse_type);
    if (!name || !name[0] || !value)
    {
        return kFAIL(kERROR_PARAMETER);
    }
    for (kHttpHeader** link = &response->headers; *link;)
    {
        kHttpHeader* header = *link;
        if (strcasecmp(header->name, name) == 0)
        {
            *link = header->next;
            header->next = NULL;
            kHttp_FreeHeaders(header);
        }
        else
        {
            link = &header->next;
        }
    }
    kCHECK(kHttp_AddHeader(&response->headers, name, value));
    return kOK;
}
