/* Stand-in for the native platform library (kApi32) that the Valmerex.Zen wrappers load: kTcpServer,
 * which listens and accepts, and kTcpClient, a stream over a connected TCP socket (its reads go
 * through a client read buffer; writes go straight out unless a client write buffer is set, then
 * kStream_Flush sends them). Timeouts are in microseconds. */
#include "kNet.h"
#include <errno.h>
#include <limits.h>
#include <poll.h>
#include <stdlib.h>
#include <string.h>
#include <sys/ioctl.h>
#include <sys/socket.h>
#include <unistd.h>

#define kTCP_CLIENT_READ_BUFFER 1024

kDeclareType(kTcpClient);
kDeclareType(kTcpServer);

typedef struct kTcpClientObject
{
    kStreamObject base;
    kSocketObject* socket;
    k8u* readBuffer;
    kSize readCapacity;
    kSize readStart;       /* unread bytes are readBuffer[readStart, readEnd) */
    kSize readEnd;
    k8u* writeBuffer;
    kSize writeCapacity;   /* 0: writes go straight to the socket */
    kSize writeLength;
    k64u readTimeout;
    k64u writeTimeout;
    kBool seekEnabled;
    kBool cancelled;
    kStatus status;        /* the last failure, kOK while there is none */
} kTcpClientObject;

typedef struct kTcpServerObject
{
    kObjectHeader header;
    kSocketObject* socket;
    k64s clientSocketRead;     /* sizes given to accepted clients; -1 keeps the default */
    k64s clientSocketWrite;
    k64s clientRead;
    k64s clientWrite;
} kTcpServerObject;

/* Keeps a failure (other than a timeout) as the client's status. */
static kStatus kTcpClient_Keep(kTcpClientObject* client, kStatus status)
{
    if (status != kOK && status != kERROR_TIMEOUT)
    {
        client->status = status;
    }
    return status;
}

static kStatus kTcpClient_Usable(kTcpClientObject* client)
{
    return __atomic_load_n(&client->cancelled, __ATOMIC_SEQ_CST) ? kTcpClient_Keep(client, kERROR_CLOSED) : kOK;
}

static kStatus kTcpClient_ReadSome(void* stream, void* buffer, kSize capacity, kSize* count)
{
    kTcpClientObject* client = stream;
    kCHECK(kTcpClient_Usable(client));
    *count = 0;
    if (client->readStart == client->readEnd)
    {
        client->readStart = client->readEnd = 0;
        kSize received = 0;
        kBool direct = capacity >= client->readCapacity;
        kCHECK(kTcpClient_Keep(client, kNet_Receive(client->socket->fd, direct ? buffer : client->readBuffer,
                                                    direct ? capacity : client->readCapacity, client->readTimeout, &received)));
        kCHECK(kTcpClient_Usable(client));
        if (direct || received == 0)
        {
            *count = received;
            return kOK;
        }
        client->readEnd = received;
    }
    kSize available = client->readEnd - client->readStart;
    *count = capacity < available ? capacity : available;
    memcpy(buffer, client->readBuffer + client->readStart, *count);
    client->readStart += *count;
    return kOK;
}

static kStatus kTcpClient_FlushBuffer(void* stream)
{
    kTcpClientObject* client = stream;
    kCHECK(kTcpClient_Usable(client));
    kStatus status = kNet_SendAll(client->socket->fd, client->writeBuffer, client->writeLength, client->writeTimeout);
    client->writeLength = 0;
    return kTcpClient_Keep(client, status);
}

static kStatus kTcpClient_WriteBytes(void* stream, const void* buffer, kSize size)
{
    kTcpClientObject* client = stream;
    kCHECK(kTcpClient_Usable(client));
    if (client->writeLength + size > client->writeCapacity)
    {
        kCHECK(kTcpClient_FlushBuffer(client));
        if (size >= client->writeCapacity)
        {
            return kTcpClient_Keep(client, kNet_SendAll(client->socket->fd, buffer, size, client->writeTimeout));
        }
    }
    memcpy(client->writeBuffer + client->writeLength, buffer, size);
    client->writeLength += size;
    return kOK;
}

/* With seeking enabled, a forward seek from the current position skips incoming bytes. */
static kStatus kTcpClient_SeekBytes(void* stream, k64s offset, k32s origin)
{
    kTcpClientObject* client = stream;
    if (!client->seekEnabled)
    {
        return kERROR_UNIMPLEMENTED;
    }
    if (origin != 1 || offset < 0)
    {
        return kERROR_PARAMETER;
    }
    k8u scratch[1024];
    while (offset > 0)
    {
        kSize count = 0;
        kCHECK(kTcpClient_ReadSome(client, scratch, offset < (k64s)sizeof(scratch) ? (kSize)offset : sizeof(scratch), &count));
        if (count == 0)
        {
            return kERROR_INCOMPLETE;
        }
        offset -= (k64s)count;
    }
    return kOK;
}

static void kTcpClient_Release(void* object)
{
    kTcpClientObject* client = object;
    kObject_Destroy(client->socket);
    free(client->readBuffer);
    free(client->writeBuffer);
}

/* Resizes a client buffer that holds no data. */
static kStatus kTcpClient_Resize(k8u** buffer, kSize* capacity, kSize used, k64s size)
{
    if (size < 0)
    {
        return kOK;
    }
    if (used > 0)
    {
        return kERROR_STATE;
    }
    k8u* resized = realloc(*buffer, size > 0 ? (kSize)size : 1);
    if (!resized)
    {
        return kERROR_MEMORY;
    }
    *buffer = resized;
    *capacity = (kSize)size;
    return kOK;
}

/* Makes a client over the socket, which it then owns. */
static kStatus kTcp_NewClient(kSocketObject* socket, kTcpClientObject** result, kAlloc allocator)
{
    kTcpClientObject* client = kObj_New(&xxkTcpClient_type, sizeof(kTcpClientObject), allocator, kTcpClient_Release);
    if (!client)
    {
        kObject_Destroy(socket);
        return kERROR_MEMORY;
    }
    client->base.readSome = kTcpClient_ReadSome;
    client->base.write = kTcpClient_WriteBytes;
    client->base.seek = kTcpClient_SeekBytes;
    client->base.flush = kTcpClient_FlushBuffer;
    client->socket = socket;
    client->readTimeout = kINFINITE;
    client->writeTimeout = kINFINITE;
    client->status = kOK;
    kStatus status = kTcpClient_Resize(&client->readBuffer, &client->readCapacity, 0, kTCP_CLIENT_READ_BUFFER);
    if (status != kOK)
    {
        kObject_Destroy(client);
        return status;
    }
    *result = client;
    return kOK;
}

kStatus kTcpClient_Construct(kObject* client, k32s ipVersion, kAlloc allocator)
{
    if (!client || ipVersion != kIP_VERSION_4)
    {
        return kFAIL(kERROR_PARAMETER);
    }
    kSocketObject* socket;
    kCHECK(kNet_NewSocket(-1, kSOCKET_TYPE_TCP, &socket, NULL));
    kTcpClientObject* object;
    kCHECK(kTcp_NewClient(socket, &object, allocator));
    *client = object;
    return kOK;
}

kStatus kTcpClient_Connect(kTcpClientObject* client, kIpAddress address, k32u port, k64u timeout)
{
    kCHECK_OBJ(client, &xxkTcpClient_type);
    kCHECK(kTcpClient_Keep(client, kNet_Connect(client->socket->fd, address, port, timeout)));
    client->status = kOK;
    return kOK;
}

/* Waits for data to read. A timeout returns kERROR_TIMEOUT unlogged: the wrapper reads it as false. */
kStatus kTcpClient_Wait(kTcpClientObject* client, k64u timeout)
{
    kCHECK_OBJ(client, &xxkTcpClient_type);
    kCHECK(kTcpClient_Usable(client));
    if (client->readStart < client->readEnd)
    {
        return kOK;
    }
    kStatus status = kNet_Wait(client->socket->fd, POLLIN, timeout, NULL);
    if (status == kERROR_TIMEOUT)
    {
        return status;
    }
    kCHECK(kTcpClient_Keep(client, status));
    return kOK;
}

kSize kTcpClient_Available(kTcpClientObject* client)
{
    if (!kObj_Is(client, &xxkTcpClient_type))
    {
        return 0;
    }
    int pending = 0;
    if (ioctl(client->socket->fd, FIONREAD, &pending) != 0 || pending < 0)
    {
        pending = 0;
    }
    return client->readEnd - client->readStart + (kSize)pending;
}

k64s kTcpClient_Status(kTcpClientObject* client)
{
    return kObj_Is(client, &xxkTcpClient_type) ? client->status : kERROR_PARAMETER;
}

/* Stops blocking I/O from any thread: the socket is shut down and later calls fail. */
kStatus kTcpClient_Cancel(kTcpClientObject* client)
{
    kCHECK_OBJ(client, &xxkTcpClient_type);
    __atomic_store_n(&client->cancelled, kTRUE, __ATOMIC_SEQ_CST);
    shutdown(client->socket->fd, SHUT_RDWR);
    return kOK;
}

kStatus kTcpClient_SetReadTimeout(kTcpClientObject* client, k64u timeout)
{
    kCHECK_OBJ(client, &xxkTcpClient_type);
    client->readTimeout = timeout;
    return kOK;
}

kStatus kTcpClient_SetWriteTimeout(kTcpClientObject* client, k64u timeout)
{
    kCHECK_OBJ(client, &xxkTcpClient_type);
    client->writeTimeout = timeout;
    return kOK;
}

kStatus kTcpClient_EnableSeek(kTcpClientObject* client, kBool enabled)
{
    kCHECK_OBJ(client, &xxkTcpClient_type);
    client->seekEnabled = enabled ? kTRUE : kFALSE;
    return kOK;
}

/* Sizes of the socket's receive buffer and of the client's read buffer; -1 keeps one as it is. */
kStatus kTcpClient_SetReadBuffers(kTcpClientObject* client, k64s socketSize, k64s clientSize)
{
    kCHECK_OBJ(client, &xxkTcpClient_type);
    kCHECK(kNet_SetBufferSize(client->socket->fd, SO_RCVBUF, socketSize));
    kCHECK(kTcpClient_Resize(&client->readBuffer, &client->readCapacity, client->readEnd - client->readStart, clientSize));
    client->readStart = client->readEnd = 0;
    return kOK;
}

/* Sizes of the socket's send buffer and of the client's write buffer (0: unbuffered); -1 keeps one. */
kStatus kTcpClient_SetWriteBuffers(kTcpClientObject* client, k64s socketSize, k64s clientSize)
{
    kCHECK_OBJ(client, &xxkTcpClient_type);
    kCHECK(kNet_SetBufferSize(client->socket->fd, SO_SNDBUF, socketSize));
    if (clientSize >= 0)
    {
        kCHECK(kTcpClient_FlushBuffer(client));
    }
    kCHECK(kTcpClient_Resize(&client->writeBuffer, &client->writeCapacity, 0, clientSize));
    return kOK;
}

kObject kTcpClient_Socket(kTcpClientObject* client)
{
    return kObj_Is(client, &xxkTcpClient_type) ? client->socket : NULL;
}

static void kTcpServer_Release(void* object)
{
    kObject_Destroy(((kTcpServerObject*)object)->socket);
}

kStatus kTcpServer_Construct(kObject* server, k32s ipVersion, kAlloc allocator)
{
    if (!server || ipVersion != kIP_VERSION_4)
    {
        return kFAIL(kERROR_PARAMETER);
    }
    kTcpServerObject* object = kObj_New(&xxkTcpServer_type, sizeof(kTcpServerObject), allocator, kTcpServer_Release);
    if (!object)
    {
        return kFAIL(kERROR_MEMORY);
    }
    object->clientSocketRead = object->clientSocketWrite = object->clientRead = object->clientWrite = -1;
    kStatus status = kNet_NewSocket(-1, kSOCKET_TYPE_TCP, &object->socket, NULL);
    if (status != kOK)
    {
        kObject_Destroy(object);
        return kFAIL(status);
    }
    *server = object;
    return kOK;
}

kStatus kTcpServer_EnableReuseAddress(kTcpServerObject* server, kBool enabled)
{
    kCHECK_OBJ(server, &xxkTcpServer_type);
    int value = enabled ? 1 : 0;
    if (setsockopt(server->socket->fd, SOL_SOCKET, SO_REUSEADDR, &value, sizeof(value)) != 0)
    {
        return kFAIL(kNet_Error());
    }
    return kOK;
}

kStatus kTcpServer_SetReadBuffers(kTcpServerObject* server, k64s socketSize, k64s clientSize)
{
    kCHECK_OBJ(server, &xxkTcpServer_type);
    server->clientSocketRead = socketSize >= 0 ? socketSize : server->clientSocketRead;
    server->clientRead = clientSize >= 0 ? clientSize : server->clientRead;
    return kOK;
}

kStatus kTcpServer_SetWriteBuffers(kTcpServerObject* server, k64s socketSize, k64s clientSize)
{
    kCHECK_OBJ(server, &xxkTcpServer_type);
    server->clientSocketWrite = socketSize >= 0 ? socketSize : server->clientSocketWrite;
    server->clientWrite = clientSize >= 0 ? clientSize : server->clientWrite;
    return kOK;
}

kStatus kTcpServer_Listen(kTcpServerObject* server, kIpAddress address, k32u port, kSize backlog)
{
    kCHECK_OBJ(server, &xxkTcpServer_type);
    struct sockaddr_in local;
    kCHECK(kNet_SockAddr(address, port, &local));
    if (bind(server->socket->fd, (struct sockaddr*)&local, sizeof(local)) != 0 ||
        listen(server->socket->fd, backlog > INT_MAX ? INT_MAX : (int)backlog) != 0)
    {
        return kFAIL(kNet_Error());
    }
    return kOK;
}

/* Waits up to timeout microseconds for a connection; none gives a null client. */
kStatus kTcpServer_Accept(kTcpServerObject* server, k64u timeout, kObject* client, kAlloc allocator)
{
    kCHECK_OBJ(server, &xxkTcpServer_type);
    if (!client)
    {
        return kFAIL(kERROR_PARAMETER);
    }
    *client = NULL;
    kStatus status = kNet_Wait(server->socket->fd, POLLIN, timeout, NULL);
    if (status == kERROR_TIMEOUT)
    {
        return kOK;
    }
    kCHECK(status);
    int fd = accept4(server->socket->fd, NULL, NULL, SOCK_CLOEXEC);
    if (fd < 0)
    {
        return kFAIL(kNet_Error());
    }
    kSocketObject* socket;
    kCHECK(kNet_NewSocket(fd, kSOCKET_TYPE_TCP, &socket, NULL));
    kTcpClientObject* accepted;
    kCHECK(kTcp_NewClient(socket, &accepted, allocator));
    status = kTcpClient_SetReadBuffers(accepted, server->clientSocketRead, server->clientRead);
    if (status == kOK)
    {
        status = kTcpClient_SetWriteBuffers(accepted, server->clientSocketWrite, server->clientWrite);
    }
    if (status != kOK)
    {
        kObject_Destroy(accepted);
        return kFAIL(status);
    }
    *client = accepted;
    return kOK;
}

kObject kTcpServer_Socket(kTcpServerObject* server)
{
    return kObj_Is(server, &xxkTcpServer_type) ? server->socket : NULL;
}
