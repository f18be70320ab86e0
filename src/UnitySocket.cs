using System;
using System.IO;
using System.Net.Sockets;
using UnityEngine;

/// <summary>
/// The one TCP connection to the game server (the login server until ENTER_GAME, then the scene
/// server). Sends go out at once; GlobalModule.Update calls Receive every frame, which takes what
/// has arrived and hands each whole packet to PacketManager.OnRecive. A server packet is
/// [Int32 length of the whole packet, these 4 bytes included][Int16 opcode][Int32 errcode][payload],
/// little-endian, as the client's own requests are framed by SendPacket.
/// </summary>
public static class UnitySocket
{
    public static Socket clientSocket;
    public static NetworkReachability lastReachability;

    const int ConnectTimeoutMs = 5000;
    static byte[] buffer = new byte[64 * 1024];
    static int buffered;

    public static bool SocketConnection(string ip, int port)
    {
        CloseSocket();
        Socket socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
        try
        {
            IAsyncResult connecting = socket.BeginConnect(ip, port, null, null);
            if (!connecting.AsyncWaitHandle.WaitOne(ConnectTimeoutMs) || !socket.Connected)
            {
                socket.Close();
                return false;
            }
            socket.EndConnect(connecting);
            socket.NoDelay = true;
        }
        catch (Exception e)
        {
            Debuger.LogError("SocketConnection " + ip + ":" + port + " " + e.Message);
            socket.Close();
            return false;
        }
        clientSocket = socket;
        return true;
    }

    public static bool IsConnect()
    {
        return clientSocket != null && clientSocket.Connected;
    }

    public static void Send(byte[] data)
    {
        if (!IsConnect())
        {
            Debuger.LogError("UnitySocket.Send: not connected");
            return;
        }
        try
        {
            clientSocket.Send(data);
        }
        catch (SocketException e)
        {
            Debuger.LogError("UnitySocket.Send " + e.Message);
            Lost();
        }
    }

    public static void Receive()
    {
        Socket socket = clientSocket;
        if (socket == null)
            return;
        bool closed;
        try
        {
            while (socket.Available > 0)
            {
                if (buffered == buffer.Length)
                    Array.Resize(ref buffer, buffer.Length * 2);
                buffered += socket.Receive(buffer, buffered, buffer.Length - buffered, SocketFlags.None);
            }
            // a readable socket with nothing to read has been closed by the server
            closed = socket.Poll(0, SelectMode.SelectRead) && socket.Available == 0;
        }
        catch (SocketException e)
        {
            Debuger.LogError("UnitySocket.Receive " + e.Message);
            Lost();
            return;
        }

        // a handler may close this connection and open another (ENTER_GAME does): what is left of
        // the old connection is then dropped
        while (socket == clientSocket && buffered >= 4)
        {
            int length = BitConverter.ToInt32(buffer, 0);
            if (length < 10)
            {
                Debuger.LogError("UnitySocket: bad packet length " + length);
                Lost();
                return;
            }
            if (buffered < length)
            {
                if (length > buffer.Length)
                    Array.Resize(ref buffer, length);
                break;
            }
            byte[] packet = new byte[length];
            Buffer.BlockCopy(buffer, 0, packet, 0, length);
            buffered -= length;
            Buffer.BlockCopy(buffer, length, buffer, 0, buffered);
            using (BinaryReader br = new BinaryReader(new MemoryStream(packet)))
            {
                Singleton<PacketManager>.Instance.OnRecive(br);
            }
        }
        if (closed && socket == clientSocket)
            Lost();
    }

    public static void CloseSocket()
    {
        buffered = 0;
        if (clientSocket == null)
            return;
        try
        {
            clientSocket.Shutdown(SocketShutdown.Both);
        }
        catch (SocketException)
        {
        }
        clientSocket.Close();
        clientSocket = null;
    }

    // the server dropped the connection: the game offers to reconnect
    static void Lost()
    {
        CloseSocket();
        if (GlobalModule.Instance != null)
            GlobalModule.Instance.RepeatConnectShow();
    }
}
