// Stand-in for the game's server (login server, scene server and table host), on loopback only.
// A plain stand-in that lets the client's start path run: it is not the game's server.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using SharpCompress.Compressors.LZMA;

public static class GameServer
{
    public static readonly Dictionary<string, string> Settings = new Dictionary<string, string>();
    // Table name -> rows (columns split at tabs), read from Tables/*.txt; the first line of a file names the columns.
    public static readonly Dictionary<string, List<string[]>> Tables = new Dictionary<string, List<string[]>>();
    // A new player's attributes: (AttrType id, value) rows of NewPlayer.txt.
    public static List<string[]> NewPlayer;
    static byte[] packedTables;

    public static string Setting(string key) { return Settings[key]; }
    public static int IntSetting(string key) { return int.Parse(Settings[key]); }
    public static string TableUrl { get { return "http://" + Setting("host") + ":" + Setting("httpPort") + "/table/{0}"; } }

    public static void Main(string[] args)
    {
        Start(args);
        Console.WriteLine("stand-in game server: login lookup http://{0}:{1}/login, tables {2}, game port {0}:{3}",
            Setting("host"), Setting("httpPort"), string.Format(TableUrl, "TableText.txt"), Setting("tcpPort"));
        Thread.Sleep(Timeout.Infinite);
    }

    /// <summary>Reads the settings and tables, then listens on HTTP and TCP in background threads.</summary>
    public static void Start(string[] args)
    {
        string dir = AppContext.BaseDirectory;
        foreach (string line in File.ReadAllLines(Path.Combine(dir, "settings.txt")))
            AddSetting(line);
        foreach (string arg in args)
            AddSetting(arg);
        string[] files = Directory.GetFiles(Path.Combine(dir, "Tables"), "*.txt");
        Array.Sort(files, StringComparer.Ordinal);    // the client reads the tables in this order
        foreach (string file in files)
            Tables[Path.GetFileNameWithoutExtension(file)] = ReadRows(file);
        NewPlayer = ReadRows(Path.Combine(dir, "NewPlayer.txt"));
        packedTables = PackTables();

        HttpListener http = new HttpListener();
        http.Prefixes.Add("http://" + Setting("host") + ":" + Setting("httpPort") + "/");
        http.Start();
        Background(() => { while (true) Serve(http.GetContext()); });

        TcpListener tcp = new TcpListener(IPAddress.Parse(Setting("host")), IntSetting("tcpPort"));
        tcp.Start();
        Background(() => { while (true) { TcpClient client = tcp.AcceptTcpClient(); Background(new Session(client).Run); } });
    }

    // the tab-separated rows after the first line, which names the columns
    static List<string[]> ReadRows(string file)
    {
        List<string[]> rows = new List<string[]>();
        string[] lines = File.ReadAllLines(file);
        for (int i = 1; i < lines.Length; i++)
            if (lines[i].Length > 0)
                rows.Add(lines[i].Split('\t'));
        return rows;
    }

    static void AddSetting(string line)
    {
        int eq = line.IndexOf('=');
        if (!line.StartsWith("#") && eq > 0)
            Settings[line.Substring(0, eq).Trim()] = line.Substring(eq + 1).Trim();
    }

    public static void Background(ThreadStart run)
    {
        Thread t = new Thread(run);
        t.IsBackground = true;
        t.Start();
    }

    // GET /login: the login-server lookup GlobalModule.GetServerInfo parses ("0|ip|port").
    // GET /table/TableText.txt: the tables as DownLoadDataManager.LoadData reads them.
    static void Serve(HttpListenerContext ctx)
    {
        string path = ctx.Request.Url.AbsolutePath;
        Log("http GET " + path);
        byte[] body = null;
        if (path == "/login")
            body = Encoding.UTF8.GetBytes("0|" + Setting("host") + "|" + Setting("tcpPort"));
        else if (path == "/table/TableText.txt")
            body = packedTables;
        if (body == null)
            ctx.Response.StatusCode = 404;
        else
            ctx.Response.OutputStream.Write(body, 0, body.Length);
        ctx.Response.Close();
    }

    /// <summary>
    /// BinaryReader layout that DownLoadDataManager reads after decompressing: Int32 count of runtime strings (none here)
    /// and their pairs, then (table name, table text) pairs, then the Int32 table count; all LZMA-packed as
    /// [5 property bytes][Int64 unpacked length][LZMA data].
    /// </summary>
    static byte[] PackTables()
    {
        MemoryStream plain = new MemoryStream();
        BinaryWriter bw = new BinaryWriter(plain);
        bw.Write(0);
        foreach (KeyValuePair<string, List<string[]>> table in Tables)
        {
            StringBuilder text = new StringBuilder();
            foreach (string[] row in table.Value)
                text.Append(string.Join("\t", row)).Append("\r\n");
            bw.Write(table.Key);
            bw.Write(text.ToString());
        }
        bw.Write(Tables.Count);
        byte[] raw = plain.ToArray();

        MemoryStream packed = new MemoryStream();
        byte[] props;
        using (LzmaStream lzma = new LzmaStream(new LzmaEncoderProperties(), false, packed))
        {
            lzma.Write(raw, 0, raw.Length);
            props = lzma.Properties;
        }
        MemoryStream file = new MemoryStream();
        file.Write(props, 0, props.Length);
        file.Write(BitConverter.GetBytes((long)raw.Length), 0, 8);
        byte[] data = packed.ToArray();
        file.Write(data, 0, data.Length);
        return file.ToArray();
    }

    /// <summary>Column <paramref name="col"/> of the first row of a table whose column 0 is <paramref name="key"/>.</summary>
    public static string Lookup(string table, string key, int col)
    {
        foreach (string[] row in Tables[table])
            if (row[0] == key)
                return row[col];
        return null;
    }

    public static void Log(string text)
    {
        Console.WriteLine("[server] " + text);
    }
}
