/*
 * Drives the native networking wrappers against loopback peers: address parsing and equality, a
 * TCP echo through a listening server, UDP datagrams, socket readiness with and without data, a
 * WebSocket round trip against an HttpListener peer, and the HTTP server answering an HttpClient
 * request. Ports come from the OS by briefly binding to port 0.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Net.WebSockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Valmerex.Zen;
using Valmerex.Zen.Io;
using Xunit;

namespace Valmerex.Tests.Zen
{
    public class NetworkTests : IDisposable
    {
        /// <summary>
        /// Field initializers run before the constructor body, so the library reference exists
        /// before KIpAddress.Parse is called.
        /// </summary>
        private readonly KApiLib m_lib = KApiLib.Construct();
        private readonly KIpAddress m_loopback;

        public NetworkTests()
        {
            m_loopback = KIpAddress.Parse("127.0.0.1");
        }

        public void Dispose()
        {
            m_lib.Dispose();
        }

        [Fact]
        public void AddressesParseFromTextAndCompare()
        {
            KIpAddress other = KIpAddress.Parse("127.0.0.2");
            Assert.Equal(m_loopback, KIpAddress.Parse("127.0.0.1"));
            Assert.NotEqual(m_loopback, other);
            // Endpoints are compared by address and port through == and !=, not by instance.
            Assert.True(new KIpEndPoint(m_loopback, 80) == new KIpEndPoint(KIpAddress.Parse("127.0.0.1"), 80));
            Assert.True(new KIpEndPoint(m_loopback, 80) != new KIpEndPoint(m_loopback, 81));
            Assert.NotEqual(new KIpEntry { Address = m_loopback }, new KIpEntry { Address = other });
            Assert.Throws<KException>(() => KIpAddress.Parse("127.0.0"));
        }

        [Fact]
        public void TcpClientGetsItsBytesBackFromTheAcceptedConnection()
        {
            int port = FreeTcpPort();
            byte[] sent = Encoding.ASCII.GetBytes("profile");
            byte[] echo = new byte[sent.Length];
            byte[] back = new byte[sent.Length];
            using (KTcpServer server = new KTcpServer(KIpVersion.Ipv4))
            using (KTcpClient client = new KTcpClient(KIpVersion.Ipv4))
            {
                // Listen must come before Connect, or the connect is refused as in the closed-port
                // test.
                server.Listen(m_loopback, port, 4);
                client.Connect(m_loopback, port, 1000000);
                using (KTcpClient accepted = server.Accept(1000000))
                {
                    Write(client, sent);
                    // Wait returns true once the seven bytes of "profile" can be read on the
                    // accepted side.
                    Assert.True(accepted.Wait(1000000));
                    accepted.Read(echo, 0, echo.Length);
                    Write(accepted, echo);
                    client.Read(back, 0, back.Length);
                }
                Assert.Equal(sent, back);
                // With the accepted connection gone and no other client pending, Accept returns
                // null at its timeout instead of throwing.
                Assert.Null(server.Accept(10000));
            }
        }

        [Fact]
        public void ConnectToAClosedPortThrows()
        {
            int port = FreeTcpPort();
            using (KTcpClient client = new KTcpClient(KIpVersion.Ipv4))
            {
                // FreeTcpPort released the port and nothing listens on it, so the connect is
                // refused.
                Assert.Throws<KException>(() => client.Connect(m_loopback, port, 1000000));
            }
        }

        [Fact]
        public unsafe void UdpDatagramsGoFromOneClientToAnother()
        {
            int port = FreeUdpPort();
            byte[] first = Encoding.ASCII.GetBytes("stamp");
            byte[] second = Encoding.ASCII.GetBytes("frame");
            byte[] got = new byte[first.Length + second.Length];
            using (KUdpClient receiver = new KUdpClient(KIpVersion.Ipv4))
            using (KUdpClient sender = new KUdpClient(KIpVersion.Ipv4))
            {
                receiver.Bind(m_loopback, port);
                // The read timeout bounds how long the Read below waits for the datagrams.
                receiver.Socket.ReadTimeout = 1000000;
                // Write stages "stamp" in the sender and Send delivers it to the receiver; WriteTo
                // below sends "frame" in one call.
                Write(sender, first);
                sender.Send(m_loopback, port, 1000000, true);
                fixed (byte* data = second)
                {
                    sender.WriteTo(m_loopback, port, (IntPtr)data, second.Length, 1000000);
                }
                // A single ten-byte Read is expected to gather both five-byte datagrams in the
                // order they were sent.
                receiver.Read(got, 0, got.Length);
            }
            Assert.Equal("stampframe", Encoding.ASCII.GetString(got));
        }

        [Fact]
        public unsafe void SocketWaitReturnsFalseAfterItsTimeout()
        {
            int port = FreeUdpPort();
            byte[] datagram = { 7 };
            using (KSocket socket = new KSocket(KIpVersion.Ipv4, KSocketType.Udp))
            using (KSocket sender = new KSocket(KIpVersion.Ipv4, KSocketType.Udp))
            {
                socket.Bind(m_loopback, port);
                Stopwatch watch = Stopwatch.StartNew();
                // Nothing has been sent yet, so Wait must return false, and only after its timeout
                // has run, which the stopwatch checks as at least 40 ms.
                Assert.False(socket.Wait(50000));
                Assert.True(watch.ElapsedMilliseconds >= 40);
                fixed (byte* data = datagram)
                {
                    sender.WriteTo(m_loopback, port, (IntPtr)data, datagram.Length);
                }
                Assert.True(socket.Wait(1000000));
                // Events reports the reason Wait returned: a datagram is ready to read.
                Assert.Equal(KSocketEvent.Read, socket.Events.Value);
            }
        }

        [Fact]
        public async Task WebSocketMessageGoesToThePeerAndBack()
        {
            int port = FreeTcpPort();
            byte[] sent = Encoding.UTF8.GetBytes("hello, peer");
            byte[] back = new byte[sent.Length];
            using (HttpListener listener = new HttpListener())
            {
                listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
                listener.Start();
                // The peer runs on its own task because its accept, echo and close steps must
                // proceed while this thread drives the client.
                Task<WebSocketMessageType> peer = Task.Run(() => EchoOneMessage(listener));
                using (KWebSocket socket = new KWebSocket())
                {
                    // The text after the port matches the host in the listener prefix, and "/" is
                    // the path it accepts.
                    socket.Connect(m_loopback, (uint)port, "127.0.0.1:" + port, "/", 2000000);
                    socket.SendPing();
                    socket.SetSendType(KWebSocketDataType.Text);
                    // WriteMessage stages the bytes and Send then sends them as one text message,
                    // after the ping already sent.
                    WriteMessage(socket, sent);
                    socket.Send();
                    socket.Receive(2000000);
                    Assert.Equal(KWebSocketDataType.Text, socket.ReceiveType.Value);
                    socket.Read(back, 0, back.Length);
                    // The peer's pong to the earlier ping has been handled by the time the echo
                    // arrives, so LastPong is no longer 0.
                    Assert.NotEqual(0UL, socket.LastPong);
                    Close(socket);
                }
                Assert.Equal(sent, back);
                // The peer's second receive gets the close sent by Close, so the type it returns
                // is Close.
                Assert.Equal(WebSocketMessageType.Close, await peer);
            }
        }

        [Fact]
        public unsafe void HttpServerAnswersWithTheStatusAndHeaderItsHandlerSets()
        {
            string seen = null;
            using (KHttpServer server = new KHttpServer())
            {
                // Port 0 lets the server take any free port; after Start, Port holds the one in
                // use, which the request URL reads.
                server.Port = 0;
                server.SetHandler((receiver, sender, args) =>
                {
                    KHttpServerChannel channel = new KHttpServerChannel((IntPtr)args);
                    KHttpServerRequest request = channel.Request;
                    // seen is written on the server's thread and read only after Stop.
                    seen = request.Method + " " + request.UriPath + " " + request.FindHeaderValue("X-Probe");
                    channel.Response.SetStatus(KHttpStatus.NotFound);
                    channel.Response.SetHeader("X-Served-By", "valmerex");
                    return 1;
                });
                server.Start();
                // UseProxy false keeps HttpClient from sending the loopback request through a
                // system proxy.
                using (HttpClient http = new HttpClient(new HttpClientHandler { UseProxy = false }))
                using (HttpRequestMessage message = new HttpRequestMessage(HttpMethod.Get, "http://127.0.0.1:" + server.Port + "/probe?x=1"))
                {
                    message.Headers.Add("X-Probe", "42");
                    using (HttpResponseMessage reply = http.Send(message))
                    {
                        Assert.Equal(HttpStatusCode.NotFound, reply.StatusCode);
                        Assert.Equal("valmerex", reply.Headers.GetValues("X-Served-By").Single());
                    }
                }
                server.Stop();
            }
            // UriPath leaves out the query, so "/probe?x=1" shows as "/probe", and the header
            // value arrives unchanged.
            Assert.Equal("GET /probe 42", seen);
        }

        /// <summary>
        /// Pins the bytes for the native Write, then flushes so they reach the peer before the
        /// caller waits or reads.
        /// </summary>
        private static unsafe void Write(KStream stream, byte[] bytes)
        {
            fixed (byte* data = bytes)
            {
                stream.Write((IntPtr)data, bytes.Length);
            }
            stream.Flush();
        }

        /// <summary>The test's WebSocket peer: echoes one message, then answers the close.</summary>
        private static async Task<WebSocketMessageType> EchoOneMessage(HttpListener listener)
        {
            HttpListenerContext context = await listener.GetContextAsync();
            WebSocket socket = (await context.AcceptWebSocketAsync(null)).WebSocket;
            byte[] buffer = new byte[256];
            WebSocketReceiveResult result = await socket.ReceiveAsync(new ArraySegment<byte>(buffer), CancellationToken.None);
            // The echo keeps the received message type, so a Text message comes back as Text,
            // which the client checks.
            await socket.SendAsync(new ArraySegment<byte>(buffer, 0, result.Count), result.MessageType, true, CancellationToken.None);
            result = await socket.ReceiveAsync(new ArraySegment<byte>(buffer), CancellationToken.None);
            await socket.CloseOutputAsync(WebSocketCloseStatus.NormalClosure, null, CancellationToken.None);
            return result.MessageType;
        }

        private static unsafe void WriteMessage(KWebSocket socket, byte[] bytes)
        {
            fixed (byte* data = bytes)
            {
                socket.WriteMessage((IntPtr)data, bytes.Length);
            }
        }

        private static unsafe void Close(KWebSocket socket)
        {
            socket.Close(null);
        }

        private static int FreeTcpPort()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            // Binding port 0 lets the OS choose a free port, which is read back and released for
            // the test to bind.
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        private static int FreeUdpPort()
        {
            using (UdpClient client = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0)))
            {
                // Disposing the client at the end of the using block frees the port before the
                // test binds it.
                return ((IPEndPoint)client.Client.LocalEndPoint).Port;
            }
        }
    }
}
