/* Stand-in for the native platform library (kApi32) that the Valmerex.Zen wrappers load: kUdpClient,
 * a stream over a UDP socket. Stream writes build a datagram that Send sends; stream reads take the
 * bytes of the datagrams that come in, one datagram after the other. Timeouts are in microseconds. */
#include "kNet.h"
#include <errno.h>
#include <poll.h>
#include <stdlib.h>
#include <string.h>
#include <sys/socket.h>

#define kUDP_MAX_DATAGRAM 65507
#define kUDP_READ_BUFFER 65536

kDeclareType(kUdpClient);

typedef struct kUdpClientObject
{
    kStreamObject base;
    kSocketObject* socket;
    k8u* readBuffer;
    kSize readCapacity;    /* a longer datagram is cut to this size */
    kSize readStart;       /* unread bytes of the last datagram are readBuffer[readStart, readEnd) */
    kSize readEnd;
    k8u* writeBuffer;
    kSize writeCapacity;   /* the longest datagram that writes may build */
    kSize writeLength;
} kUdpClientObject;

/* Takes the next non-empty datagram when the last one has been read; waits as the socket's read
 * timeout allows. */
static kStatus kUdpClient_ReadSome(void* stream, void* buffer, kSize capacity, kSize* count)
{
    kUdpClientObject* client = stream;
    while (client->readStart == client->readEnd)
    {
        ssize_t received = recv(client->socket->fd, client->readBuffer, client->readCapacity, 0);
        if (received < 0)
        {
            if (errno == EINTR)
            {
                continue;
            }
            return kNet_Error();
        }
        client->readStart = 0;
        client->readEnd = (kSize)received;
    }
    kSize available = client->readEnd - client->readStart;
    *count = capacity < available ? capacity : available;
    memcpy(buffer, client->readBuffer + client->readStart, *count);
    client->readStart += *count;
    return kOK;
}

static kStatus kUdpClient_WriteBytes(void* stream, const void* buffer, kSize size)
{
    kUdpClientObject* client = stream;
    if (client->writeLength + size > client->writeCapacity)
    {
        return kERROR_PARAMETER;
    }
    k8u* grown = realloc(client->writeBuffer, client->writeLength + size + 1);
    if (!grown)
    {
        return kERROR_MEMORY;
    }
    client->writeBuffer = grown;
    memcpy(client->writeBuffer + client->writeLength, buffer, size);
    client->writeLength += size;
    return kOK;
}

static void kUdpClient_Release(void* object)
{
    kUdpClientObject* client = object;
    kObject_Destroy(client->socket);
    free(client->readBuffer);
    free(client->writeBuffer);
}

kStatus kUdpClient_Construct(kObject* client, k32s ipVersion, kAlloc allocator)
{
    if (!client || ipVersion != kIP_VERSION_4)
    {
        return kFAIL(kERROR_PARAMETER);
    }
    kUdpClientObject* object = kObj_New(&xxkUdpClient_type, sizeof(kUdpClientObject), allocator, kUdpClient_Release);
    if (!object)
    {
        return kFAIL(kERROR_MEMORY);
    }
    object->base.readSome = kUdpClient_ReadSome;
    object->base.write = kUdpClient_WriteBytes;
    object->readCapacity = kUDP_READ_BUFFER;
    object->writeCapacity = kUDP_MAX_DATAGRAM;
    object->readBuffer = malloc(object->readCapacity);
    kStatus status = object->readBuffer ? kNet_NewSocket(-1, kSOCKET_TYPE_UDP, &object->socket, NULL) : kERROR_MEMORY;
    if (status != kOK)
    {
        kObject_Destroy(object);
        return kFAIL(status);
    }
    *client = object;
    return kOK;
}

kStatus kUdpClient_Bind(kUdpClientObject* client, kIpAddress address, k32u port)
{
    kCHECK_OBJ(client, &xxkUdpClient_type);
    struct sockaddr_in local;
    kCHECK(kNet_SockAddr(address, port, &local));
    if (bind(client->socket->fd, (struct sockaddr*)&local, sizeof(local)) != 0)
    {
        return kFAIL(kNet_Error());
    }
    return kOK;
}

static kStatus kUdpClient_SendTo(kUdpClientObject* client, const void* buffer, kSize size, kIpAddress address, k32u port, k64u timeout)
{
    struct sockaddr_in target;
    kCHECK(kNet_SockAddr(address, port, &target));
    kCHECK(kNet_Wait(client->socket->fd, POLLOUT, timeout, NULL));
    if (sendto(client->socket->fd, buffer, size, MSG_NOSIGNAL, (struct sockaddr*)&target, sizeof(target)) != (ssize_t)size)
    {
        return kNet_Error();
    }
    return kOK;
}

/* Sends one datagram from the buffer, waiting up to timeout microseconds for room. */
kStatus kUdpClient_WriteTo(kUdpClientObject* client, const void* buffer, kSize size, kIpAddress address, k32u port, k64u timeout)
{
    kCHECK_OBJ(client, &xxkUdpClient_type);
    kCHECK(kUdpClient_SendTo(client, buffer, size, address, port, timeout));
    return kOK;
}

/* Sends what the stream writes built as one datagram; clear empties it afterwards. */
kStatus kUdpClient_Send(kUdpClientObject* client, kIpAddress address, k32u port, k64u timeout, kBool clear)
{
    kCHECK_OBJ(client, &xxkUdpClient_type);
    kCHECK(kUdpClient_SendTo(client, client->writeBuffer, client->writeLength, address, port, timeout));
    if (clear)
    {
        client->writeLength = 0;
    }
    return kOK;
}

/* Empties the datagram that the stream writes build. */
kStatus kUdpClient_Clear(kUdpClientObject* client)
{
    kCHECK_OBJ(client, &xxkUdpClient_type);
    client->writeLength = 0;
    return kOK;
}

static kStatus kUdpClient_SetFlag(kUdpClientObject* client, int option, kBool enabled)
{
    int value = enabled ? 1 : 0;
    return setsockopt(client->socket->fd, SOL_SOCKET, option, &value, sizeof(value)) == 0 ? kOK : kNet_Error();
}

kStatus kUdpClient_EnableBroadcast(kUdpClientObject* client, kBool enabled)
{
    kCHECK_OBJ(client, &xxkUdpClient_type);
    kCHECK(kUdpClient_SetFlag(client, SO_BROADCAST, enabled));
    return kOK;
}

kStatus kUdpClient_EnableReuseAddress(kUdpClientObject* client, kBool enabled)
{
    kCHECK_OBJ(client, &xxkUdpClient_type);
    kCHECK(kUdpClient_SetFlag(client, SO_REUSEADDR, enabled));
    return kOK;
}

/* Sizes of the socket's receive buffer and of the longest datagram kept; -1 keeps one as it is. */
kStatus kUdpClient_SetReadBuffers(kUdpClientObject* client, k64s socketSize, k64s clientSize)
{
    kCHECK_OBJ(client, &xxkUdpClient_type);
    kCHECK(kNet_SetBufferSize(client->socket->fd, SO_RCVBUF, socketSize));
    if (clientSize >= 0)
    {
        if (clientSize == 0 || client->readStart < client->readEnd)
        {
            return kFAIL(clientSize == 0 ? kERROR_PARAMETER : kERROR_STATE);
        }
        k8u* resized = realloc(client->readBuffer, clientSize > 0 ? (kSize)clientSize : 1);
        if (!resized)
        {
            return kFAIL(kERROR_MEMORY);
        }
        client->readBuffer = resized;
        client->readCapacity = (kSize)clientSize;
    }
    return kOK;
}

/* Sizes of the socket's send buffer and of the longest datagram writes may build; -1 keeps one. */
kStatus kUdpClient_SetWriteBuffers(kUdpClientObject* client, k64s socketSize, k64s clientSize)
{
    kCHECK_OBJ(client, &xxkUdpClient_type);
    kCHECK(kNet_SetBufferSize(client->socket->fd, SO_SNDBUF, socketSize));
    if (clientSize >= 0)
    {
        if ((kSize)clientSize < client->writeLength)
        {
            return kFAIL(kERROR_STATE);
        }
        client->writeCapacity = (kSize)clientSize;
    }
    return kOK;
}

kObject kUdpClient_Socket(kUdpClientObject* client)
{
    return kObj_Is(client, &xxkUdpClient_type) ? client->socket : NULL;
}
