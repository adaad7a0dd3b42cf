/* Stand-in for the native platform library (kApi32) that the Valmerex.Zen wrappers load: kWebSocket, a
 * WebSocket client (RFC 6455) over a TCP socket: the HTTP upgrade handshake (Sec-WebSocket-Key and
 * the SHA-1 + base64 Sec-WebSocket-Accept check), masked client frames, text and binary messages,
 * ping and pong, close. It is a stream: writes add to the message that Send sends, reads take the
 * bytes of the received messages. Timeouts are in microseconds. */
#include "kNet.h"
#include <arpa/inet.h>
#include <errno.h>
#include <poll.h>
#include <pthread.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <sys/random.h>
#include <sys/socket.h>
#include <time.h>
#include <unistd.h>

#define kWS_DATA_BINARY 0      /* KWebSocketDataType */
#define kWS_DATA_TEXT 1
#define kWS_OP_CONTINUATION 0x0
#define kWS_OP_TEXT 0x1
#define kWS_OP_BINARY 0x2
#define kWS_OP_CLOSE 0x8
#define kWS_OP_PING 0x9
#define kWS_OP_PONG 0xA
#define kWS_INPUT_BUFFER 16384
#define kWS_CLOSE_WAIT 1000000
#define kWS_GUID "258EAFA5-E914-47DA-95CA-C5AB0DC85B11"

kDeclareType(kWebSocket);

typedef struct kWebSocketObject
{
    kStreamObject base;
    int fd;                    /* -1 until connected */
    pthread_mutex_t sendLock;  /* a frame goes out whole, also when Receive answers a ping */
    k64s socketRead;           /* socket buffer sizes for the connection; -1 keeps the default */
    k64s socketWrite;
    k8u* input;                /* bytes read from the socket and not yet parsed: input[inStart, inEnd) */
    kSize inCapacity;
    kSize inStart;
    kSize inEnd;
    k8u* message;              /* the message being written */
    kSize messageLength;
    kSize messageCapacity;
    k8u* received;             /* the last message received; unread bytes from receivedStart */
    kSize receivedLength;
    kSize receivedCapacity;
    kSize receivedStart;
    k32s sendType;
    k32s receiveType;
    k64u lastPong;
    kBool cancelled;
    kBool closed;              /* the server's close frame came, or the connection ended */
    kBool closeSent;
} kWebSocketObject;

static k64u kWs_Now(void)
{
    struct timespec now;
    clock_gettime(CLOCK_MONOTONIC, &now);
    return (k64u)now.tv_sec * 1000000u + (k64u)now.tv_nsec / 1000u;
}

static k64u kWs_Deadline(k64u timeout)
{
    return timeout == kINFINITE ? kINFINITE : kWs_Now() + timeout;
}

static k64u kWs_Remaining(k64u deadline)
{
    if (deadline == kINFINITE)
    {
        return kINFINITE;
    }
    k64u now = kWs_Now();
    return now >= deadline ? 0 : deadline - now;
}

static void kWs_Sha1(const k8u* data, kSize size, k8u digest[20])
{
    k32u h[5] = { 0x67452301u, 0xEFCDAB89u, 0x98BADCFEu, 0x10325476u, 0xC3D2E1F0u };
    k64u bits = (k64u)size * 8u;
    kSize total = ((size + 8) / 64 + 1) * 64;   /* message, 0x80, zeros, 64-bit length */
    for (kSize offset = 0; offset < total; offset += 64)
    {
        k32u w[80];
        for (int i = 0; i < 64; ++i)
        {
            kSize at = offset + (kSize)i;
            k8u byte = at < size ? data[at] : at == size ? 0x80 : at >= total - 8 ? (k8u)(bits >> (8 * (total - 1 - at))) : 0;
            w[i / 4] = (i % 4 == 0 ? 0 : w[i / 4]) | (k32u)byte << (24 - 8 * (i % 4));
        }
        for (int i = 16; i < 80; ++i)
        {
            k32u x = w[i - 3] ^ w[i - 8] ^ w[i - 14] ^ w[i - 16];
            w[i] = x << 1 | x >> 31;
        }
        k32u a = h[0], b = h[1], c = h[2], d = h[3], e = h[4];
        for (int i = 0; i < 80; ++i)
        {
            k32u f, k;
            if (i < 20)
            {
                f = (b & c) | (~b & d);
                k = 0x5A827999u;
            }
            else if (i < 40)
            {
                f = b ^ c ^ d;
                k = 0x6ED9EBA1u;
            }
            else if (i < 60)
            {
                f = (b & c) | (b & d) | (c & d);
                k = 0x8F1BBCDCu;
            }
            else
            {
                f = b ^ c ^ d;
                k = 0xCA62C1D6u;
            }
            k32u next = (a << 5 | a >> 27) + f + e + k + w[i];
            e = d;
            d = c;
            c = b << 30 | b >> 2;
            b = a;
            a = next;
        }
        h[0] += a;
        h[1] += b;
        h[2] += c;
        h[3] += d;
        h[4] += e;
    }
    for (int i = 0; i < 20; ++i)
    {
        digest[i] = (k8u)(h[i / 4] >> (24 - 8 * (i % 4)));
    }
}

/* Writes the base64 text of the bytes and a terminator (4 characters per 3 bytes). */
static void kWs_Base64(const k8u* data, kSize size, char* text)
{
    static const char digits[] = "ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz0123456789+/";
    for (kSize i = 0; i < size; i += 3)
    {
        k32u value = (k32u)data[i] << 16 | (i + 1 < size ? (k32u)data[i + 1] << 8 : 0) | (i + 2 < size ? data[i + 2] : 0);
        *text++ = digits[value >> 18 & 63];
        *text++ = digits[value >> 12 & 63];
        *text++ = i + 1 < size ? digits[value >> 6 & 63] : '=';
        *text++ = i + 2 < size ? digits[value & 63] : '=';
    }
    *text = 0;
}

static kStatus kWs_Random(void* buffer, kSize size)
{
    return getrandom(buffer, size, 0) == (ssize_t)size ? kOK : kNet_Error();
}

static kStatus kWs_Usable(kWebSocketObject* socket)
{
    if (__atomic_load_n(&socket->cancelled, __ATOMIC_SEQ_CST))
    {
        return kERROR_CLOSED;
    }
    return socket->fd < 0 ? kERROR_STATE : kOK;
}

static kStatus kWs_Grow(k8u** buffer, kSize* capacity, kSize size)
{
    if (size <= *capacity && *buffer)
    {
        return kOK;
    }
    kSize grown = *capacity * 2 > size ? *capacity * 2 : size;
    k8u* resized = realloc(*buffer, grown ? grown : 1);
    if (!resized)
    {
        return kERROR_MEMORY;
    }
    *buffer = resized;
    *capacity = grown;
    return kOK;
}

/* Reads more bytes from the socket into the input buffer. */
static kStatus kWs_Fill(kWebSocketObject* socket, k64u deadline)
{
    if (socket->inStart > 0)
    {
        memmove(socket->input, socket->input + socket->inStart, socket->inEnd - socket->inStart);
        socket->inEnd -= socket->inStart;
        socket->inStart = 0;
    }
    if (socket->inEnd == socket->inCapacity)
    {
        return kERROR_FORMAT;
    }
    kSize count = 0;
    kCHECK(kNet_Receive(socket->fd, socket->input + socket->inEnd, socket->inCapacity - socket->inEnd, kWs_Remaining(deadline), &count));
    kCHECK(kWs_Usable(socket));
    if (count == 0)
    {
        socket->closed = kTRUE;
        return kERROR_CLOSED;
    }
    socket->inEnd += count;
    return kOK;
}

static kStatus kWs_ReadExact(kWebSocketObject* socket, void* buffer, k64u size, k64u deadline)
{
    k8u* bytes = buffer;
    while (size > 0)
    {
        if (socket->inStart == socket->inEnd)
        {
            kCHECK(kWs_Fill(socket, deadline));
        }
        kSize available = socket->inEnd - socket->inStart;
        kSize count = size < available ? (kSize)size : available;
        memcpy(bytes, socket->input + socket->inStart, count);
        socket->inStart += count;
        bytes += count;
        size -= count;
    }
    return kOK;
}

/* Sends one whole frame, masked with a fresh key as a client must. */
static kStatus kWs_SendFrame(kWebSocketObject* socket, k8u opcode, const void* payload, kSize size)
{
    kCHECK(kWs_Usable(socket));
    k8u* frame = malloc(14 + size);
    if (!frame)
    {
        return kERROR_MEMORY;
    }
    kSize length = 0;
    frame[length++] = (k8u)(0x80 | opcode);
    if (size < 126)
    {
        frame[length++] = (k8u)(0x80 | size);
    }
    else if (size <= 0xFFFF)
    {
        frame[length++] = 0x80 | 126;
        frame[length++] = (k8u)(size >> 8);
        frame[length++] = (k8u)size;
    }
    else
    {
        frame[length++] = 0x80 | 127;
        for (int i = 7; i >= 0; --i)
        {
            frame[length++] = (k8u)((k64u)size >> (8 * i));
        }
    }
    k8u* mask = frame + length;
    kStatus status = kWs_Random(mask, 4);
    length += 4;
    for (kSize i = 0; i < size; ++i)
    {
        frame[length + i] = ((const k8u*)payload)[i] ^ mask[i % 4];
    }
    length += size;
    if (status == kOK)
    {
        pthread_mutex_lock(&socket->sendLock);
        status = kNet_SendAll(socket->fd, frame, length, kINFINITE);
        pthread_mutex_unlock(&socket->sendLock);
    }
    free(frame);
    return status;
}

/* Reads frames until a whole data message has come: answers pings, notes pongs, answers a close. */
static kStatus kWs_ReceiveMessage(kWebSocketObject* socket, k64u timeout)
{
    kCHECK(kWs_Usable(socket));
    if (socket->closed)
    {
        return kERROR_CLOSED;
    }
    k64u deadline = kWs_Deadline(timeout);
    k8u messageOpcode = 0;
    socket->receivedLength = socket->receivedStart = 0;
    for (;;)
    {
        k8u head[2];
        kCHECK(kWs_ReadExact(socket, head, 2, deadline));
        kBool fin = (head[0] & 0x80) != 0;
        k8u opcode = head[0] & 0x0F;
        k64u length = head[1] & 0x7F;
        if (length >= 126)
        {
            k8u extended[8];
            int count = length == 126 ? 2 : 8;
            kCHECK(kWs_ReadExact(socket, extended, (k64u)count, deadline));
            length = 0;
            for (int i = 0; i < count; ++i)
            {
                length = length << 8 | extended[i];
            }
        }
        k8u mask[4] = { 0, 0, 0, 0 };
        if (head[1] & 0x80)
        {
            kCHECK(kWs_ReadExact(socket, mask, 4, deadline));
        }
        if (opcode >= kWS_OP_CLOSE)
        {
            k8u control[125];
            if (length > sizeof(control))
            {
                return kERROR_FORMAT;
            }
            kCHECK(kWs_ReadExact(socket, control, length, deadline));
            for (k64u i = 0; i < length; ++i)
            {
                control[i] ^= mask[i % 4];
            }
            if (opcode == kWS_OP_PING)
            {
                kCHECK(kWs_SendFrame(socket, kWS_OP_PONG, control, (kSize)length));
            }
            else if (opcode == kWS_OP_PONG)
            {
                socket->lastPong = kWs_Now();
            }
            else if (opcode == kWS_OP_CLOSE)
            {
                socket->closed = kTRUE;
                if (!socket->closeSent)
                {
                    socket->closeSent = kTRUE;
                    kWs_SendFrame(socket, kWS_OP_CLOSE, control, length >= 2 ? 2 : 0);
                }
                return kERROR_CLOSED;
            }
            continue;
        }
        if (opcode != kWS_OP_CONTINUATION)
        {
            messageOpcode = opcode;
        }
        if (length > (k64u)SIZE_MAX - socket->receivedLength)
        {
            return kERROR_MEMORY;
        }
        kCHECK(kWs_Grow(&socket->received, &socket->receivedCapacity, socket->receivedLength + (kSize)length));
        k8u* payload = socket->received + socket->receivedLength;
        kCHECK(kWs_ReadExact(socket, payload, length, deadline));
        for (k64u i = 0; i < length; ++i)
        {
            payload[i] ^= mask[i % 4];
        }
        socket->receivedLength += (kSize)length;
        if (fin)
        {
            socket->receiveType = messageOpcode == kWS_OP_TEXT ? kWS_DATA_TEXT : kWS_DATA_BINARY;
            return kOK;
        }
    }
}

/* Reads the bytes of the received messages, receiving the next one when the last is read; the end
 * of the stream once the connection is closed. */
static kStatus kWs_ReadSome(void* stream, void* buffer, kSize capacity, kSize* count)
{
    kWebSocketObject* socket = stream;
    *count = 0;
    while (socket->receivedStart == socket->receivedLength)
    {
        kStatus status = kWs_ReceiveMessage(socket, kINFINITE);
        if (status == kERROR_CLOSED && socket->closed)
        {
            return kOK;
        }
        kCHECK(status);
    }
    kSize available = socket->receivedLength - socket->receivedStart;
    *count = capacity < available ? capacity : available;
    memcpy(buffer, socket->received + socket->receivedStart, *count);
    socket->receivedStart += *count;
    return kOK;
}

static kStatus kWs_Append(void* stream, const void* buffer, kSize size)
{
    kWebSocketObject* socket = stream;
    kCHECK(kWs_Grow(&socket->message, &socket->messageCapacity, socket->messageLength + size));
    memcpy(socket->message + socket->messageLength, buffer, size);
    socket->messageLength += size;
    return kOK;
}

static int kWs_Open(void)
{
    return socket(AF_INET, SOCK_STREAM | SOCK_CLOEXEC, 0);
}

static void kWs_Disconnect(kWebSocketObject* socket)
{
    if (socket->fd >= 0)
    {
        close(socket->fd);
        socket->fd = -1;
    }
    socket->inStart = socket->inEnd = 0;
}

static void kWebSocket_Release(void* object)
{
    kWebSocketObject* socket = object;
    kWs_Disconnect(socket);
    pthread_mutex_destroy(&socket->sendLock);
    free(socket->input);
    free(socket->message);
    free(socket->received);
}

kStatus kWebSocket_Construct(kObject* socket, kAlloc allocator)
{
    if (!socket)
    {
        return kFAIL(kERROR_PARAMETER);
    }
    kWebSocketObject* object = kObj_New(&xxkWebSocket_type, sizeof(kWebSocketObject), allocator, kWebSocket_Release);
    if (!object)
    {
        return kFAIL(kERROR_MEMORY);
    }
    pthread_mutex_init(&object->sendLock, NULL);
    object->base.readSome = kWs_ReadSome;
    object->base.write = kWs_Append;
    object->fd = -1;
    object->socketRead = object->socketWrite = -1;
    object->inCapacity = kWS_INPUT_BUFFER;
    object->input = malloc(object->inCapacity);
    object->sendType = kWS_DATA_BINARY;
    object->receiveType = kWS_DATA_BINARY;
    if (!object->input)
    {
        kObject_Destroy(object);
        return kFAIL(kERROR_MEMORY);
    }
    *socket = object;
    return kOK;
}

/* Sends the upgrade request and checks the server's 101 answer and its Sec-WebSocket-Accept. */
static kStatus kWs_Handshake(kWebSocketObject* socket, kIpAddress address, k32u port, const kChar* host, const kChar* uri, k64u deadline)
{
    k8u nonce[16];
    char key[32];
    kCHECK(kWs_Random(nonce, sizeof(nonce)));
    kWs_Base64(nonce, sizeof(nonce), key);
    char hostText[300];
    if (!host || !host[0])
    {
        snprintf(hostText, sizeof(hostText), "%u.%u.%u.%u:%u", address.address[0], address.address[1], address.address[2], address.address[3], port);
        host = hostText;
    }
    char* request = NULL;
    int length = asprintf(&request, "GET %s HTTP/1.1\r\nHost: %s\r\nUpgrade: websocket\r\nConnection: Upgrade\r\n"
                                    "Sec-WebSocket-Key: %s\r\nSec-WebSocket-Version: 13\r\n\r\n",
                          uri && uri[0] ? uri : "/", host, key);
    if (length < 0)
    {
        return kERROR_MEMORY;
    }
    kStatus status = kNet_SendAll(socket->fd, request, (kSize)length, kWs_Remaining(deadline));
    free(request);
    kCHECK(status);

    char* end = NULL;
    while (!(end = memmem(socket->input, socket->inEnd, "\r\n\r\n", 4)))
    {
        kCHECK(kWs_Fill(socket, deadline));
    }
    *end = 0;
    socket->inStart = (kSize)((k8u*)end + 4 - socket->input);
    const char* answer = (const char*)socket->input;
    int statusCode = 0;
    if (sscanf(answer, "HTTP/%*u.%*u %d", &statusCode) != 1 || statusCode != 101)
    {
        return kERROR_NETWORK;
    }
    char accept[64] = "";
    for (const char* line = strstr(answer, "\r\n"); line; line = strstr(line + 2, "\r\n"))
    {
        const char* name = line + 2;
        if (strncasecmp(name, "Sec-WebSocket-Accept:", 21) == 0)
        {
            sscanf(name + 21, " %63[^\r\n ]", accept);
        }
    }
    char keyed[sizeof(key) + sizeof(kWS_GUID)];
    k8u digest[20];
    char expected[32];
    snprintf(keyed, sizeof(keyed), "%s%s", key, kWS_GUID);
    kWs_Sha1((const k8u*)keyed, strlen(keyed), digest);
    kWs_Base64(digest, sizeof(digest), expected);
    return strcmp(accept, expected) == 0 ? kOK : kERROR_NETWORK;
}

kStatus kWebSocket_Connect(kWebSocketObject* socket, kIpAddress address, k32u port, const kChar* host, const kChar* uri, k64u timeout)
{
    kCHECK_OBJ(socket, &xxkWebSocket_type);
    if (socket->fd >= 0)
    {
        return kFAIL(kERROR_STATE);
    }
    k64u deadline = kWs_Deadline(timeout);
    socket->fd = kWs_Open();
    if (socket->fd < 0)
    {
        return kFAIL(kNet_Error());
    }
    socket->closed = socket->closeSent = kFALSE;
    socket->inStart = socket->inEnd = 0;
    socket->receivedStart = socket->receivedLength = 0;
    kStatus status = kNet_SetBufferSize(socket->fd, SO_RCVBUF, socket->socketRead);
    if (status == kOK)
    {
        status = kNet_SetBufferSize(socket->fd, SO_SNDBUF, socket->socketWrite);
    }
    if (status == kOK)
    {
        status = kNet_Connect(socket->fd, address, port, timeout);
    }
    if (status == kOK)
    {
        status = kWs_Handshake(socket, address, port, host, uri, deadline);
    }
    if (status != kOK)
    {
        kWs_Disconnect(socket);
        return kFAIL(status);
    }
    return kOK;
}

kStatus kWebSocket_SetSendType(kWebSocketObject* socket, k32s type)
{
    kCHECK_OBJ(socket, &xxkWebSocket_type);
    if (type != kWS_DATA_BINARY && type != kWS_DATA_TEXT)
    {
        return kFAIL(kERROR_PARAMETER);
    }
    socket->sendType = type;
    return kOK;
}

k32s kWebSocket_SendType(kWebSocketObject* socket)
{
    return kObj_Is(socket, &xxkWebSocket_type) ? socket->sendType : kWS_DATA_BINARY;
}

k32s kWebSocket_ReceiveType(kWebSocketObject* socket)
{
    return kObj_Is(socket, &xxkWebSocket_type) ? socket->receiveType : kWS_DATA_BINARY;
}

kStatus kWebSocket_WriteMessage(kWebSocketObject* socket, const void* buffer, kSize size)
{
    kCHECK_OBJ(socket, &xxkWebSocket_type);
    kCHECK(kWs_Append(socket, buffer, size));
    return kOK;
}

/* Sends the written message as one frame of the send type and starts a new message. The frame goes
 * out at once, so a kStream_Flush after it has nothing left to do. */
kStatus kWebSocket_Send(kWebSocketObject* socket)
{
    kCHECK_OBJ(socket, &xxkWebSocket_type);
    kCHECK(kWs_SendFrame(socket, socket->sendType == kWS_DATA_TEXT ? kWS_OP_TEXT : kWS_OP_BINARY, socket->message, socket->messageLength));
    socket->messageLength = 0;
    return kOK;
}

/* Waits up to timeout microseconds for the next whole message (the unread rest of the last one is
 * dropped). */
kStatus kWebSocket_Receive(kWebSocketObject* socket, k64u timeout)
{
    kCHECK_OBJ(socket, &xxkWebSocket_type);
    kCHECK(kWs_ReceiveMessage(socket, timeout));
    return kOK;
}

/* Writes the unread part of the received message to a stream (a kMemory); receives a message first,
 * within timeout microseconds, when none is unread. */
kStatus kWebSocket_ReadMessage(kWebSocketObject* socket, kObject memory, k64u timeout)
{
    kCHECK_OBJ(socket, &xxkWebSocket_type);
    kCHECK_OBJ(memory, &xxkStream_type);
    if (socket->receivedStart == socket->receivedLength)
    {
        kCHECK(kWs_ReceiveMessage(socket, timeout));
    }
    kCHECK(kStream_Write(memory, socket->received + socket->receivedStart, socket->receivedLength - socket->receivedStart));
    socket->receivedStart = socket->receivedLength;
    return kOK;
}

kStatus kWebSocket_SendPing(kWebSocketObject* socket)
{
    kCHECK_OBJ(socket, &xxkWebSocket_type);
    kCHECK(kWs_SendFrame(socket, kWS_OP_PING, NULL, 0));
    return kOK;
}

/* The monotonic time, in microseconds, when the last pong came; 0 when none has. */
k64u kWebSocket_LastPong(kWebSocketObject* socket)
{
    return kObj_Is(socket, &xxkWebSocket_type) ? socket->lastPong : 0;
}

/* Stops blocking I/O from any thread: the connection is shut down and later calls fail. */
kStatus kWebSocket_Cancel(kWebSocketObject* socket)
{
    kCHECK_OBJ(socket, &xxkWebSocket_type);
    __atomic_store_n(&socket->cancelled, kTRUE, __ATOMIC_SEQ_CST);
    if (socket->fd >= 0)
    {
        shutdown(socket->fd, SHUT_RDWR);
    }
    return kOK;
}

/* Sends a close frame (1000, normal), waits up to a second for the server's close, then closes the
 * socket. */
kStatus kWebSocket_Close(kWebSocketObject* socket)
{
    kCHECK_OBJ(socket, &xxkWebSocket_type);
    if (socket->fd < 0)
    {
        return kOK;
    }
    if (!socket->closeSent && kWs_Usable(socket) == kOK)
    {
        k8u code[2] = { 1000 >> 8, 1000 & 0xFF };
        socket->closeSent = kTRUE;
        if (kWs_SendFrame(socket, kWS_OP_CLOSE, code, sizeof(code)) == kOK)
        {
            k64u deadline = kWs_Deadline(kWS_CLOSE_WAIT);
            while (kWs_ReceiveMessage(socket, kWs_Remaining(deadline)) == kOK)
            {
            }
        }
    }
    kWs_Disconnect(socket);
    return kOK;
}

/* Sizes of the socket's receive buffer (for the next Connect) and of the client's input buffer; -1
 * keeps one as it is. */
kStatus kWebSocket_SetReadBuffers(kWebSocketObject* socket, k64s socketSize, k64s clientSize)
{
    kCHECK_OBJ(socket, &xxkWebSocket_type);
    if (socketSize >= 0)
    {
        socket->socketRead = socketSize;
        if (socket->fd >= 0)
        {
            kCHECK(kNet_SetBufferSize(socket->fd, SO_RCVBUF, socketSize));
        }
    }
    if (clientSize >= 0)
    {
        if (clientSize < 14 || (kSize)clientSize < socket->inEnd - socket->inStart)
        {
            return kFAIL(kERROR_PARAMETER);
        }
        memmove(socket->input, socket->input + socket->inStart, socket->inEnd - socket->inStart);
        socket->inEnd -= socket->inStart;
        socket->inStart = 0;
        k8u* resized = realloc(socket->input, (kSize)clientSize);
        if (!resized)
        {
            return kFAIL(kERROR_MEMORY);
        }
        socket->input = resized;
        socket->inCapacity = (kSize)clientSize;
    }
    return kOK;
}

/* Sizes of the socket's send buffer (for the next Connect) and the room kept for the message being
 * written; -1 keeps one as it is. */
kStatus kWebSocket_SetWriteBuffers(kWebSocketObject* socket, k64s socketSize, k64s clientSize)
{
    kCHECK_OBJ(socket, &xxkWebSocket_type);
    if (socketSize >= 0)
    {
        socket->socketWrite = socketSize;
        if (socket->fd >= 0)
        {
            kCHECK(kNet_SetBufferSize(socket->fd, SO_SNDBUF, socketSize));
        }
    }
    if (clientSize >= 0)
    {
        kCHECK(kWs_Grow(&socket->message, &socket->messageCapacity, (kSize)clientSize));
    }
    return kOK;
}
