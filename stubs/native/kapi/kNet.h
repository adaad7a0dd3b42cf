/* Stand-in for the native platform library (kApi32) that the Valmerex.Zen wrappers load: what its
 * network files (kSocket.c, kTcp.c, kUdpClient.c, kWebSocket.c, kHttpServer.c) share: IP addresses,
 * sockets and waiting on POSIX descriptors with microsecond timeouts. IPv4 only. */
#ifndef K_NET_H
#define K_NET_H

#include "kApiCore.h"
#include <netinet/in.h>

/* kIpVersion, as KIpVersion reads it. */
#define kIP_VERSION_4 1

/* kSocketType, as KSocketType reads it. */
#define kSOCKET_TYPE_TCP 1
#define kSOCKET_TYPE_UDP 2

/* kSocketEvent bits, as KSocketEvent reads them. */
#define kSOCKET_EVENT_READ 1
#define kSOCKET_EVENT_WRITE 2
#define kSOCKET_EVENT_ERROR 4

/* The 20-byte address: version, then the address bytes in network order (4 used for IPv4). */
typedef struct kIpAddress
{
    k32s version;
    k8u address[16];
} kIpAddress;

typedef struct kSocketObject
{
    kObjectHeader header;
    int fd;
    k32s type;
    k32s events;       /* events that Wait waits for */
    k32s happened;     /* events seen by the last Wait */
    kStatus status;    /* the last failure, kOK while there is none */
} kSocketObject;

kDeclareType(kSocket);

/* Makes a socket object that owns the descriptor (a new one when fd is -1). */
kStatus kNet_NewSocket(int fd, k32s type, kSocketObject** socket, kAlloc allocator);

/* The socket address for an address and port; a zero address (or version 0) means any address. */
kStatus kNet_SockAddr(kIpAddress address, k32u port, struct sockaddr_in* result);

/* Waits until the descriptor has one of the poll events, for up to timeout microseconds (kINFINITE:
 * no limit). kERROR_TIMEOUT when none came; revents (may be NULL) receives what happened. */
kStatus kNet_Wait(int fd, short events, k64u timeout, short* revents);

/* Connects within timeout microseconds. */
kStatus kNet_Connect(int fd, kIpAddress address, k32u port, k64u timeout);

/* Sends all bytes, each wait for room limited to timeout microseconds. */
kStatus kNet_SendAll(int fd, const void* buffer, kSize size, k64u timeout);

/* Receives up to capacity bytes once data comes within timeout microseconds; 0 bytes: the peer
 * closed. */
kStatus kNet_Receive(int fd, void* buffer, kSize capacity, k64u timeout, kSize* count);

/* Sets a socket buffer size (SO_RCVBUF or SO_SNDBUF); a negative size keeps the current one. */
kStatus kNet_SetBufferSize(int fd, int option, k64s size);

/* The status for the current errno. */
kStatus kNet_Error(void);

#endif
