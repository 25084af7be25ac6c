/*
 * The client end of the session link: one TCP connection to the session server carrying NetPackets
 * in NetPacket's wire form. ConnectToServer connects and then reads on a background thread; what
 * arrives (packets and errors) waits in a queue until Update hands it, in order, to the
 * m_onPacketReceive and m_onNetworkError handlers on the caller's thread. A DISCONNECT packet from
 * the server ends the session as a SessionDisconnect error; a failed connect is SocketConnect, a
 * failed read or a connection closed without DISCONNECT SocketReceive, a failed send SocketTransmit.
 * HostId is the local port of the connection.
 */
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace Shared
{
    /// <summary>
    /// Runs one connection at a time: ConnectToServer first tears down the previous one, then hands
    /// a new TcpClient and the current queue to a background reader thread. m_lock guards m_client
    /// and m_writer, which both the caller's thread and the reader touch, and a reader knows it is
    /// still current by comparing its own TcpClient with m_client. Items from a replaced connection
    /// land in a queue Update no longer reads. Callers connect, call Update regularly, send with
    /// SendPacket and end with Shutdown.
    /// </summary>
    public class NetworkClient
    {
        public delegate void PacketHandler(NetPacket packet);

        public delegate void NetworkErrorHandler(NetError error);

        public event PacketHandler m_onPacketReceive;

        public event NetworkErrorHandler m_onNetworkError;

        private readonly object m_lock = new object();
        /// <summary>
        /// Holds NetPacket and NetError objects in arrival order; Shutdown replaces it rather than
        /// clearing it.
        /// </summary>
        private ConcurrentQueue<object> m_received = new ConcurrentQueue<object>();
        private TcpClient m_client;
        private BinaryWriter m_writer;
        /// <summary>
        /// Set by the reader thread and read on the caller's thread.
        /// </summary>
        private volatile bool m_connected;
        private long m_packetsSent;
        private long m_packetsReceived;

        public bool ConnectedToServer
        {
            get { return m_connected; }
        }

        public long HostId { get; private set; }

        public void Initialize()
        {
            m_received = new ConcurrentQueue<object>();
        }

        public void ConnectToServer(string address, string port)
        {
            Shutdown();

            TcpClient client = new TcpClient();
            // Captured now so this connection's reader always writes to the queue that was current
            // when it started.
            ConcurrentQueue<object> received = m_received;
            lock (m_lock)
            {
                m_client = client;
            }

            // Returns at once; success shows later as ConnectedToServer turning true, failure as a
            // SocketConnect error from Update.
            Thread thread = new Thread(() => Run(client, received, address, port));
            thread.IsBackground = true;
            thread.Name = "NetworkClient";
            thread.Start();
        }

        /// <summary>
        /// Writes under m_lock so packets from several threads do not interleave and the writer
        /// cannot be cleared mid-write. Failures are queued as SocketTransmit errors rather than
        /// thrown.
        /// </summary>
        public void SendPacket(NetPacket packet)
        {
            lock (m_lock)
            {
                if (m_writer == null)
                {
                    m_received.Enqueue(new NetError(NetErrorType.SocketTransmit) { Description = "Not connected: " + packet.Header.Type });
                    return;
                }

                try
                {
                    NetPacket.Write(m_writer, packet);
                    m_packetsSent++;
                }
                catch (Exception e)
                {
                    m_received.Enqueue(new NetError(NetErrorType.SocketTransmit) { Description = e.Message });
                }
            }
        }

        public void Update()
        {
            ConcurrentQueue<object> received = m_received;
            object item;
            // The identity check stops the loop if a handler calls Shutdown or ConnectToServer,
            // which swap the queue, so items left from the old connection are not delivered.
            while (received == m_received && received.TryDequeue(out item))
            {
                NetPacket packet = item as NetPacket;
                if (packet != null)
                {
                    if (m_onPacketReceive != null)
                        m_onPacketReceive(packet);
                }
                else if (m_onNetworkError != null)
                {
                    m_onNetworkError((NetError)item);
                }
            }
        }

        public void Shutdown()
        {
            TcpClient client;
            lock (m_lock)
            {
                client = m_client;
                m_client = null;
                m_writer = null;
                m_connected = false;
                m_received = new ConcurrentQueue<object>();
            }

            // Close runs outside the lock; the reader's pending read then fails, and its finally
            // block sees it is no longer current and leaves the fields alone.
            if (client != null)
                client.Close();
        }

        public void PrintNetStats()
        {
            OLog.Log(string.Format("NetworkClient: connected={0}, host id={1}, packets sent={2}, packets received={3}",
                m_connected, HostId, m_packetsSent, Interlocked.Read(ref m_packetsReceived)));
        }

        private void Run(TcpClient client, ConcurrentQueue<object> received, string address, string port)
        {
            NetworkStream stream;
            try
            {
                client.NoDelay = true;
                // A port that does not parse as an int throws here too, so "abc" ends as a
                // SocketConnect error like a refused connection.
                client.Connect(address, int.Parse(port));
                stream = client.GetStream();
            }
            catch (Exception e)
            {
                received.Enqueue(new NetError(NetErrorType.SocketConnect) { Description = e.Message });
                return;
            }

            lock (m_lock)
            {
                // Shutdown or a newer ConnectToServer ran during the connect, so this connection
                // must not publish its writer.
                if (m_client != client)
                    return;
                HostId = ((IPEndPoint)client.Client.LocalEndPoint).Port;
                m_writer = new BinaryWriter(stream);
                m_connected = true;
            }

            try
            {
                BinaryReader reader = new BinaryReader(stream);
                NetPacket packet;
                while ((packet = NetPacket.Read(reader)) != null)
                {
                    Interlocked.Increment(ref m_packetsReceived);
                    // DISCONNECT is counted but never passed to m_onPacketReceive; it ends the
                    // reader with SessionDisconnect instead of SocketReceive.
                    if (packet.Header.Type == PacketType.DISCONNECT)
                    {
                        received.Enqueue(new NetError(NetErrorType.SessionDisconnect) { Description = "Disconnected by the server" });
                        return;
                    }
                    received.Enqueue(packet);
                }
                received.Enqueue(new NetError(NetErrorType.SocketReceive) { Description = "Connection closed by the server" });
            }
            catch (Exception e)
            {
                received.Enqueue(new NetError(NetErrorType.SocketReceive) { Description = e.Message });
            }
            finally
            {
                // Resets only if this connection is still current, so an old reader finishing late
                // cannot mark a newer connection disconnected.
                lock (m_lock)
                {
                    if (m_client == client)
                    {
                        m_writer = null;
                        m_connected = false;
                    }
                }
            }
        }
    }
}
