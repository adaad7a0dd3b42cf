/* Stand-in for the native platform library (kApi32) that the Valmerex.Zen wrappers load: IP addresses
 * from text and kSocket, a POSIX socket (IPv4, TCP or UDP), with the helpers that the other network
 * files share (kNet.h). */
#include "kNet.h"
#include <arpa/inet.h>
#include <errno.h>
#include <fcntl.h>
#include <limits.h>
#include <netinet/tcp.h>
#include <poll.h>
#include <string.h>
#include <sys/socket.h>
#include <unistd.h>

kStatus kNet_Error(void)
{
    switch (errno)
    {
    case EAGAIN:
    case ETIMEDOUT:
        return kERROR_TIMEOUT;
    case ECONNREFUSED:
    case ECONNRESET:
    case ECONNABORTED:
    case EPIPE:
    case ENOTCONN:
    case EHOSTUNREACH:
    case ENETUNREACH:
        return kERROR_NETWORK;
    case EINVAL:
    case EBADF:
    case ENOTSOCK:
    case EAFNOSUPPORT:
        return kERROR_PARAMETER;
    case EADDRINUSE:
        return kERROR_ALREADY_EXISTS;
    case ENOMEM:
    case ENOBUFS:
        return kERROR_MEMORY;
    default:
        return kERROR_OS;
    }
}

kStatus kIpAddress_Parse(kIpAddress* address, const kChar* text)
{
    struct in_addr parsed;
    if (!address || !text || inet_pton(AF_INET, text, &parsed) != 1)
    {
        return kFAIL(kERROR_PARAMETER);
    }
    memset(address, 0, sizeof(*address));
    address->version = kIP_VERSION_4;
    memcpy(address->address, &parsed, 4);
    return kOK;
}

kStatus kNet_SockAddr(kIpAddress address, k32u port, struct sockaddr_in* result)
{
    if ((address.version != kIP_VERSION_4 && address.version != 0) || port > 65535)
    {
        return kERROR_PARAMETER;
    }
    memset(result, 0, sizeof(*result));
    result->sin_family = AF_INET;
    result->sin_port = htons((uint16_t)port);
    memcpy(&result->sin_addr, address.address, 4);
    return kOK;
}

kStatus kNet_Wait(int fd, short events, k64u timeout, short* revents)
{
    struct pollfd item = { fd, events, 0 };
    int milliseconds = -1;
    if (timeout != kINFINITE)
    {
        k64u rounded = timeout / 1000 + (timeout % 1000 != 0);
        milliseconds = rounded > INT_MAX ? INT_MAX : (int)rounded;
    }
    int result;
    do
    {
        result = poll(&item, 1, milliseconds);
    } while (result < 0 && errno == EINTR);
    if (result < 0)
    {
        return kNet_Error();
    }
    if (revents)
    {
        *revents = item.revents;
    }
    return result == 0 ? kERROR_TIMEOUT : kOK;
}

kStatus kNet_Connect(int fd, kIpAddress address, k32u port, k64u timeout)
{
    struct sockaddr_in target;
    kStatus status = kNet_SockAddr(address, port, &target);
    if (status != kOK)
    {
        return status;
    }
    int flags = fcntl(fd, F_GETFL);
    fcntl(fd, F_SETFL, flags | O_NONBLOCK);
    if (connect(fd, (struct sockaddr*)&target, sizeof(target)) != 0)
    {
        status = errno == EINPROGRESS ? kNet_Wait(fd, POLLOUT, timeout, NULL) : kNet_Error();
        int error = 0;
        socklen_t length = sizeof(error);
        if (status == kOK && (getsockopt(fd, SOL_SOCKET, SO_ERROR, &error, &length) != 0 || error != 0))
        {
            errno = error ? error : errno;
            status = kNet_Error();
        }
    }
    fcntl(fd, F_SETFL, flags);
    return status;
}

kStatus kNet_SendAll(int fd, const void* buffer, kSize size, k64u timeout)
{
    const k8u* bytes = buffer;
    while (size > 0)
    {
        kStatus status = kNet_Wait(fd, POLLOUT, timeout, NULL);
        if (status != kOK)
        {
            return status;
        }
        ssize_t sent = send(fd, bytes, size, MSG_NOSIGNAL | MSG_DONTWAIT);
        if (sent < 0)
        {
            if (errno == EINTR || errno == EAGAIN)
            {
                continue;
            }
            return kNet_Error();
        }
        bytes += sent;
        size -= (kSize)sent;
    }
    return kOK;
}

kStatus kNet_Receive(int fd, void* buffer, kSize capacity, k64u timeout, kSize* count)
{
    for (;;)
    {
        kStatus status = kNet_Wait(fd, POLLIN, timeout, NULL);
        if (status != kOK)
        {
            return status;
        }
        ssize_t received = recv(fd, buffer, capacity, MSG_DONTWAIT);
        if (received >= 0)
        {
            *count = (kSize)received;
            return kOK;
        }
        if (errno != EINTR && errno != EAGAIN)
        {
            return kNet_Error();
        }
    }
}

kStatus kNet_SetBufferSize(int fd, int option, k64s size)
{
    if (size < 0)
    {
        return kOK;
    }
    int value = size > INT_MAX ? INT_MAX : (int)size;
    return setsockopt(fd, SOL_SOCKET, option, &value, sizeof(value)) == 0 ? kOK : kNet_Error();
}

static void kSocket_Release(void* object)
{
    kSocketObject* socket = object;
    if (socket->fd >= 0)
    {
        close(socket->fd);
    }
}

kStatus kNet_NewSocket(int fd, k32s type, kSocketObject** result, kAlloc allocator)
{
    if (fd < 0)
    {
        fd = socket(AF_INET, (type == kSOCKET_TYPE_TCP ? SOCK_STREAM : SOCK_DGRAM) | SOCK_CLOEXEC, 0);
        if (fd < 0)
        {
            return kNet_Error();
        }
    }
    kSocketObject* object = kObj_New(&xxkSocket_type, sizeof(kSocketObject), allocator, kSocket_Release);
    if (!object)
    {
        close(fd);
        return kERROR_MEMORY;
    }
    object->fd = fd;
    object->type = type;
    object->events = kSOCKET_EVENT_READ;
    object->status = kOK;
    *result = object;
    return kOK;
}

/* Keeps a failure as the socket's status and logs it for the calling function. */
static kStatus kSocket_Result(kSocketObject* socket, const char* function, kStatus status)
{
    if (status == kOK)
    {
        return kOK;
    }
    socket->status = status;
    return kFail(function, status);
}

#define kSOCKET_RESULT(SOCKET, STATUS) kSocket_Result((SOCKET), __func__, (STATUS))

static kStatus kSocket_SetOption(kSocketObject* socket, int level, int option, const void* value, socklen_t size)
{
    return setsockopt(socket->fd, level, option, value, size) == 0 ? kOK : kNet_Error();
}

kStatus kSocket_Construct(kObject* socket, k32s ipVersion, k32s socketType, kAlloc allocator)
{
    if (!socket || ipVersion != kIP_VERSION_4 || (socketType != kSOCKET_TYPE_TCP && socketType != kSOCKET_TYPE_UDP))
    {
        return kFAIL(kERROR_PARAMETER);
    }
    kSocketObject* object;
    kCHECK(kNet_NewSocket(-1, socketType, &object, allocator));
    *socket = object;
    return kOK;
}

kStatus kSocket_Bind(kSocketObject* socket, kIpAddress address, k32u port)
{
    kCHECK_OBJ(socket, &xxkSocket_type);
    struct sockaddr_in local;
    kStatus status = kNet_SockAddr(address, port, &local);
    if (status == kOK && bind(socket->fd, (struct sockaddr*)&local, sizeof(local)) != 0)
    {
        status = kNet_Error();
    }
    return kSOCKET_RESULT(socket, status);
}

kStatus kSocket_Connect(kSocketObject* socket, kIpAddress address, k32u port, k64u timeout)
{
    kCHECK_OBJ(socket, &xxkSocket_type);
    return kSOCKET_RESULT(socket, kNet_Connect(socket->fd, address, port, timeout));
}

kStatus kSocket_Listen(kSocketObject* socket, k32u backlog)
{
    kCHECK_OBJ(socket, &xxkSocket_type);
    kStatus status = listen(socket->fd, backlog > INT_MAX ? INT_MAX : (int)backlog) == 0 ? kOK : kNet_Error();
    return kSOCKET_RESULT(socket, status);
}

/* Takes a pending connection without waiting; none pending gives a null connection. */
kStatus kSocket_Accept(kSocketObject* socket, kObject* connection, kAlloc allocator)
{
    kCHECK_OBJ(socket, &xxkSocket_type);
    if (!connection)
    {
        return kFAIL(kERROR_PARAMETER);
    }
    *connection = NULL;
    kStatus status = kNet_Wait(socket->fd, POLLIN, 0, NULL);
    if (status != kOK)
    {
        return status == kERROR_TIMEOUT ? kOK : kSOCKET_RESULT(socket, status);
    }
    int fd = accept4(socket->fd, NULL, NULL, SOCK_CLOEXEC);
    if (fd < 0)
    {
        return kSOCKET_RESULT(socket, kNet_Error());
    }
    kSocketObject* accepted;
    kCHECK(kNet_NewSocket(fd, socket->type, &accepted, allocator));
    *connection = accepted;
    return kOK;
}

/* Waits for the events set with SetEvents (errors and hang-ups always count). A timeout returns
 * kERROR_TIMEOUT unlogged: the wrapper reads it as "no event". */
kStatus kSocket_Wait(kSocketObject* socket, k64u timeout)
{
    kCHECK_OBJ(socket, &xxkSocket_type);
    short events = (short)(((socket->events & kSOCKET_EVENT_READ) ? POLLIN : 0) | ((socket->events & kSOCKET_EVENT_WRITE) ? POLLOUT : 0));
    short revents = 0;
    kStatus status = kNet_Wait(socket->fd, events, timeout, &revents);
    socket->happened = ((revents & POLLIN) ? kSOCKET_EVENT_READ : 0) | ((revents & POLLOUT) ? kSOCKET_EVENT_WRITE : 0) |
                       ((revents & (POLLERR | POLLHUP | POLLNVAL)) ? kSOCKET_EVENT_ERROR : 0);
    return status == kERROR_TIMEOUT ? status : kSOCKET_RESULT(socket, status);
}

kStatus kSocket_SetEvents(kSocketObject* socket, k32s events)
{
    kCHECK_OBJ(socket, &xxkSocket_type);
    socket->events = events;
    return kOK;
}

k32s kSocket_Events(kSocketObject* socket)
{
    return kObj_Is(socket, &xxkSocket_type) ? socket->happened : 0;
}

kStatus kSocket_WriteTo(kSocketObject* socket, kIpAddress address, k32u port, const void* buffer, kSize size)
{
    kCHECK_OBJ(socket, &xxkSocket_type);
    struct sockaddr_in target;
    kStatus status = kNet_SockAddr(address, port, &target);
    if (status == kOK && sendto(socket->fd, buffer, size, MSG_NOSIGNAL, (struct sockaddr*)&target, sizeof(target)) != (ssize_t)size)
    {
        status = kNet_Error();
    }
    return kSOCKET_RESULT(socket, status);
}

kStatus kSocket_SetBlocking(kSocketObject* socket, kBool blocking)
{
    kCHECK_OBJ(socket, &xxkSocket_type);
    int flags = fcntl(socket->fd, F_GETFL);
    flags = blocking ? (flags & ~O_NONBLOCK) : (flags | O_NONBLOCK);
    return kSOCKET_RESULT(socket, fcntl(socket->fd, F_SETFL, flags) == 0 ? kOK : kNet_Error());
}

kStatus kSocket_SetWriteBuffer(kSocketObject* socket, kSize size)
{
    kCHECK_OBJ(socket, &xxkSocket_type);
    return kSOCKET_RESULT(socket, kNet_SetBufferSize(socket->fd, SO_SNDBUF, size > INT_MAX ? INT_MAX : (k64s)size));
}

kStatus kSocket_SetReadBuffer(kSocketObject* socket, kSize size)
{
    kCHECK_OBJ(socket, &xxkSocket_type);
    return kSOCKET_RESULT(socket, kNet_SetBufferSize(socket->fd, SO_RCVBUF, size > INT_MAX ? INT_MAX : (k64s)size));
}

static kStatus kSocket_SetTimeout(kSocketObject* socket, int option, k64u timeout)
{
    struct timeval value = { 0, 0 };
    if (timeout != kINFINITE)
    {
        value.tv_sec = (time_t)(timeout / 1000000);
        value.tv_usec = (suseconds_t)(timeout % 1000000);
    }
    return kSocket_SetOption(socket, SOL_SOCKET, option, &value, sizeof(value));
}

kStatus kSocket_SetWriteTimeout(kSocketObject* socket, k64u timeout)
{
    kCHECK_OBJ(socket, &xxkSocket_type);
    return kSOCKET_RESULT(socket, kSocket_SetTimeout(socket, SO_SNDTIMEO, timeout));
}

kStatus kSocket_SetReadTimeout(kSocketObject* socket, k64u timeout)
{
    kCHECK_OBJ(socket, &xxkSocket_type);
    return kSOCKET_RESULT(socket, kSocket_SetTimeout(socket, SO_RCVTIMEO, timeout));
}

static kStatus kSocket_SetFlag(kSocketObject* socket, int level, int option, kBool enabled)
{
    int value = enabled ? 1 : 0;
    return kSocket_SetOption(socket, level, option, &value, sizeof(value));
}

kStatus kSocket_EnableBroadcast(kSocketObject* socket, kBool enabled)
{
    kCHECK_OBJ(socket, &xxkSocket_type);
    return kSOCKET_RESULT(socket, kSocket_SetFlag(socket, SOL_SOCKET, SO_BROADCAST, enabled));
}

kStatus kSocket_EnableReuseAddress(kSocketObject* socket, kBool enabled)
{
    kCHECK_OBJ(socket, &xxkSocket_type);
    return kSOCKET_RESULT(socket, kSocket_SetFlag(socket, SOL_SOCKET, SO_REUSEADDR, enabled));
}

kStatus kSocket_SetNoDelay(kSocketObject* socket, kBool enabled)
{
    kCHECK_OBJ(socket, &xxkSocket_type);
    return kSOCKET_RESULT(socket, kSocket_SetFlag(socket, IPPROTO_TCP, TCP_NODELAY, enabled));
}

/* The linger time in microseconds, rounded up to whole seconds; kINFINITE turns lingering off. */
kStatus kSocket_SetLingerTime(kSocketObject* socket, k64u time)
{
    kCHECK_OBJ(socket, &xxkSocket_type);
    struct linger value = { 0, 0 };
    if (time != kINFINITE)
    {
        k64u seconds = time / 1000000 + (time % 1000000 != 0);
        value.l_onoff = 1;
        value.l_linger = seconds > INT_MAX ? INT_MAX : (int)seconds;
    }
    return kSOCKET_RESULT(socket, kSocket_SetOption(socket, SOL_SOCKET, SO_LINGER, &value, sizeof(value)));
}

/* kOK while the socket has had no failure (including a pending error that the system holds). */
k64s kSocket_Status(kSocketObject* socket)
{
    if (!kObj_Is(socket, &xxkSocket_type))
    {
        return kERROR_PARAMETER;
    }
    int error = 0;
    socklen_t length = sizeof(error);
    if (socket->status == kOK && getsockopt(socket->fd, SOL_SOCKET, SO_ERROR, &error, &length) == 0 && error != 0)
    {
        errno = error;
        socket->status = kNet_Error();
    }
    return socket->status;
}
