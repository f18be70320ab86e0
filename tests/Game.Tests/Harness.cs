using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using UnityEngine;

// Test harness: a loopback peer in the game server's place. Requests that SendPacket sends are read
// back here; replies go in through PacketManager.OnRecive, as UnitySocket hands them on; tables go in
// through DownLoadDataManager's own table reader.
public static class Harness
{
    static Socket peer;
    static List<byte> pending = new List<byte>();

    // the program's own GlobalModule with its table manager (its first frames load the CheckAssets scene,
    // which would take the screens made here with it), a UI root with its pop-up manager, emptied tables,
    // the player's data afresh (crypt key 0), and a fresh peer
    public static void NewGame()
    {
        if (GlobalModule.Instance == null) new GameObject("GlobalModule").AddComponent<GlobalModule>();
        if (DownLoadDataManager.Instance == null) GlobalModule.Instance.gameObject.AddComponent<DownLoadDataManager>();
        for (int i = 0; i < 3; i++) PlayerLoop.Step();
        if (PopViewManager.Instance == null)
        {
            GameObject uiRoot = new GameObject("UI Root");
            uiRoot.AddComponent<UIPanel>();
            uiRoot.AddComponent<PopViewManager>();
        }
        if (PopViewManager.Instance.GetComponent<AudioControlManager>() == null) PopViewManager.Instance.gameObject.AddComponent<AudioControlManager>();
        DownLoadDataManager.Instance.ClearData();
        Singleton<UserDataManager>.Instance.ClearData();
        Connect();
    }

    // a table row, tab-separated as the table classes parse it
    public static string Row(params object[] cells) { return string.Join("\t", cells); }

    // a "crypt" field as SendPacket writes it, with the player's key
    public static string Crypt(object value) { return Cryptop.Encrypt(value.ToString(), Singleton<UserDataManager>.Instance.key); }

    // connects UnitySocket to a fresh loopback peer
    public static void Connect()
    {
        TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        UnitySocket.SocketConnection("127.0.0.1", ((IPEndPoint)listener.LocalEndpoint).Port);
        peer = listener.AcceptSocket();
        listener.Stop();
        pending.Clear();
    }

    // the requests sent since the last call: opcode, and a reader at the first field
    public static List<KeyValuePair<Opcodes, BinaryReader>> Sent()
    {
        List<KeyValuePair<Opcodes, BinaryReader>> packets = new List<KeyValuePair<Opcodes, BinaryReader>>();
        byte[] buffer = new byte[65536];
        Thread.Sleep(20);
        while (peer.Available > 0)
        {
            int n = peer.Receive(buffer);
            for (int i = 0; i < n; i++) pending.Add(buffer[i]);
        }
        while (pending.Count >= 6)
        {
            int length = BitConverter.ToInt32(pending.ToArray(), 0);
            if (pending.Count < length) break;
            BinaryReader br = new BinaryReader(new MemoryStream(pending.GetRange(6, length - 6).ToArray()));
            packets.Add(new KeyValuePair<Opcodes, BinaryReader>((Opcodes)BitConverter.ToInt16(pending.ToArray(), 4), br));
            pending.RemoveRange(0, length);
        }
        return packets;
    }

    // a string field as both sides write it: Int16 byte count, then UTF-8
    public static string ReadString(BinaryReader br)
    {
        return Encoding.UTF8.GetString(br.ReadBytes(br.ReadInt16()));
    }

    // the fields of a request whose fields are all strings (the crypt form)
    public static string[] Fields(BinaryReader br)
    {
        List<string> fields = new List<string>();
        while (br.BaseStream.Position < br.BaseStream.Length) fields.Add(ReadString(br));
        return fields.ToArray();
    }

    public static void WriteString(BinaryWriter bw, string text)
    {
        byte[] bytes = Encoding.UTF8.GetBytes(text);
        bw.Write((short)bytes.Length);
        bw.Write(bytes);
    }

    // the texts that the action logs, of the given types (of any type if none is given)
    public static List<string> Log(Action action, params LogType[] types)
    {
        List<string> log = new List<string>();
        Application.LogCallback onLog = (text, stack, type) => { if (types.Length == 0 || Array.IndexOf(types, type) >= 0) log.Add(text); };
        Application.logMessageReceived += onLog;
        try
        {
            action();
        }
        finally { Application.logMessageReceived -= onLog; }
        return log;
    }

    // hands a server packet [Int32 length][Int16 opcode][Int32 errcode][payload] to PacketManager
    public static void Receive(Opcodes opcode, Action<BinaryWriter> payload, Errcode err = Errcode.ERR_SUCCESS)
    {
        MemoryStream body = new MemoryStream();
        BinaryWriter bw = new BinaryWriter(body);
        if (payload != null) payload(bw);
        bw.Flush();
        MemoryStream packet = new MemoryStream();
        BinaryWriter pw = new BinaryWriter(packet);
        pw.Write((int)(10 + body.Length));
        pw.Write((short)opcode);
        pw.Write((int)err);
        pw.Write(body.ToArray());
        pw.Flush();
        packet.Position = 0;
        Singleton<PacketManager>.Instance.OnRecive(new BinaryReader(packet));
    }

    // loads tables, given as name and text pairs, through DownLoadDataManager.ReadTable
    public static void LoadTables(params string[] nameAndText)
    {
        MemoryStream stream = new MemoryStream();
        BinaryWriter bw = new BinaryWriter(stream);
        for (int i = 0; i < nameAndText.Length; i += 2)
        {
            bw.Write(nameAndText[i]);
            bw.Write(nameAndText[i + 1]);
        }
        bw.Write(nameAndText.Length / 2);
        bw.Flush();
        stream.Position = 0;
        object[] args = { new BinaryReader(stream), null, new LoadDataProcess() };
        typeof(DownLoadDataManager).GetMethod("ReadTable", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(DownLoadDataManager.Instance, args);
        if ((string)args[1] != string.Empty) throw new InvalidOperationException((string)args[1]);
    }
}
