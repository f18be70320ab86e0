// Stand-in for the game's server: one client connection (login server until ENTER_GAME, scene server after),
// framed as the client's SendPacket writes and PacketManager.OnRecive reads. Accounts are held in memory.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Text;

public class Account
{
    public string Name;
    public string Pwd;
    public bool IsBind;
    public int UserId;
    public string Nick;
    public int HeroProId;   // 0 until the role is created
    public int Created;
    public int Key;         // the key of the client's crypt fields (Cryptop)
}

public class Session
{
    const int ErrSuccess = 0;
    const int ErrFailed = 1;    // the ErrorCodePro row the client shows for a refused request
    static readonly Dictionary<string, Account> accounts = new Dictionary<string, Account>();
    static int nextUserId = 10001;
    static readonly Random random = new Random();

    readonly TcpClient client;
    readonly NetworkStream stream;
    readonly object sendLock = new object();
    Account account;

    public Session(TcpClient client)
    {
        this.client = client;
        stream = client.GetStream();
    }

    public void Run()
    {
        GameServer.Log("connected " + client.Client.RemoteEndPoint);
        GameServer.Background(Ping);
        try
        {
            byte[] head = new byte[4];
            while (ReadFully(head))
            {
                byte[] body = new byte[BitConverter.ToInt32(head, 0) - 4];
                if (!ReadFully(body))
                    break;
                BinaryReader br = new BinaryReader(new MemoryStream(body));
                Opcodes op = (Opcodes)br.ReadInt16();
                GameServer.Log("<- " + op);
                lock (accounts)
                    Handle(op, br);
            }
        }
        catch (IOException) { }
        catch (ObjectDisposedException) { }
        GameServer.Log("closed " + (account == null ? "" : account.Name));
        client.Close();
    }

    bool ReadFully(byte[] buf)
    {
        int got = 0;
        while (got < buf.Length)
        {
            int n = stream.Read(buf, got, buf.Length - got);
            if (n <= 0)
                return false;
            got += n;
        }
        return true;
    }

    // The server PINGs; the client answers PING (PacketManager.PING).
    void Ping()
    {
        while (client.Connected)
        {
            System.Threading.Thread.Sleep(GameServer.IntSetting("pingSeconds") * 1000);
            try { Send(Opcodes.PING); } catch (Exception) { return; }
        }
    }

    void Handle(Opcodes op, BinaryReader br)
    {
        switch (op)
        {
            case Opcodes.KEEP_ALIVE:
            case Opcodes.PING:
                break;
            case Opcodes.DEVICE_CS_STAT:
                GameServer.Log("device " + Str(br) + ", " + Str(br) + ", " + Str(br) + ", " + Str(br));
                break;
            case Opcodes.USER_VERSION_CODE:
                GameServer.Log("client version " + Str(br) + " child plat " + br.ReadInt32());
                break;
            case Opcodes.QUICK_REGISTER:
                {
                    Str(br);
                    Account a = new Account { Name = "guest" + nextUserId, Pwd = Str(br), UserId = nextUserId++, Created = Now(), Key = random.Next(1, 100) };
                    accounts[a.Name] = a;
                    LoginReply(a);
                }
                break;
            case Opcodes.LOGIN:
            case Opcodes.LOGIN_PLAT:
                {
                    Account a = Find(Str(br), Str(br));
                    if (a == null)
                        Send(Opcodes.LOGIN, ErrFailed);
                    else
                        LoginReply(a);
                }
                break;
            case Opcodes.GET_RECOMMEND_SERVER:
                ServerList();
                break;
            case Opcodes.ENTER_GAME:
                account = Find(Str(br), Str(br));
                Send(Opcodes.ENTER_GAME, account == null ? ErrFailed : ErrSuccess);
                break;
            case Opcodes.USER_ENTER_LOBBY:
                {
                    accounts.TryGetValue(Str(br), out account);
                    if (account == null)
                        Send(Opcodes.USER_ENTER_LOBBY, ErrFailed);
                    else if (account.HeroProId == 0)
                        Send(Opcodes.USER_NEED_CREATE_ROLE, ErrSuccess, w => w.Str(NickFor(account)));
                    else
                        EnterLobby();
                }
                break;
            case Opcodes.USER_GET_RECOMEND_NICK_NAME:
                Send(Opcodes.USER_GET_RECOMEND_NICK_NAME, ErrSuccess, w => w.Str(NickFor(account)));
                break;
            case Opcodes.USER_CREATE_ROLE_BY_HERO:
                {
                    Str(br);
                    string nick = Str(br);
                    string heroId = GameServer.Lookup("RoleSelectHeroPro", br.ReadInt32().ToString(), 1);
                    if (account == null || account.HeroProId != 0 || heroId == null || nick.Trim().Length == 0)
                    {
                        Send(Opcodes.USER_CREATE_ROLE_BY_HERO, ErrFailed);
                        break;
                    }
                    account.Nick = nick.Trim();
                    account.HeroProId = int.Parse(heroId);
                    EnterLobby();
                }
                break;
            default:
                GameServer.Log("no answer for " + op);
                break;
        }
    }

    Account Find(string name, string pwd)
    {
        Account a;
        return accounts.TryGetValue(name, out a) && a.Pwd == pwd ? a : null;
    }

    static string NickFor(Account a)
    {
        return "Hero" + (a == null ? 0 : a.UserId);
    }

    // PacketManager.LOGIN reads these fields in this order.
    void LoginReply(Account a)
    {
        string host = GameServer.Setting("host");
        string url = GameServer.TableUrl;
        Send(Opcodes.LOGIN, ErrSuccess, w => w
            .Str(a.Name).Str(a.Pwd).Int(GameServer.IntSetting("serverId")).Str(host).Int(GameServer.IntSetting("tcpPort"))
            .Str(GameServer.Setting("serverName")).Int(GameServer.IntSetting("tableVersion")).Str("").Str(url)
            .Int(0).Str("")                                   // not stopped for maintenance, no notice
            .Int(GameServer.IntSetting("tableVersion")).Str("").Int(1).Str(url)
            .Str(a.Name).Int(0).Int(0).Str("").Str("")        // alias, no next-server opening shown
            .Int(Now()).Str(a.Name).Int(a.IsBind ? 1 : 0).Str(url));
    }

    // RecommendServerManager.InitServerList: last-login list, full list, then version and new table url of each.
    void ServerList()
    {
        Action<Writer> one = w => w.Int(GameServer.IntSetting("serverId")).Str(GameServer.Setting("host")).Int(GameServer.IntSetting("tcpPort"))
            .Str(GameServer.Setting("serverName")).Int(GameServer.IntSetting("tableVersion")).Str("").Str(GameServer.TableUrl);
        Send(Opcodes.GET_RECOMMEND_SERVER, ErrSuccess, w =>
        {
            w.Int(1); one(w);
            w.Int(1); one(w);
            w.Int(1).Int(1).Str(GameServer.TableUrl);
            w.Int(1).Int(1).Str(GameServer.TableUrl);
        });
    }

    // The player's data, then USER_ENTER_LOBBY. The player has one hero (id 1), the main hero of troop 1.
    void EnterLobby()
    {
        Account a = account;
        Send(Opcodes.TIME_SYNC, ErrSuccess, w => w.Int(Now()).Int(0));
        // UserAttr.InitUserInfo: id, nick, head, server, troop, main hero, battle effect, packet key, league, league quit time,
        // create time, online time, login time, max battle effect, encrypt type (0: no hash before each crypt field)
        Send(Opcodes.USER_INFO, ErrSuccess, w => w.Int(a.UserId).Str(a.Nick).Str(a.HeroProId.ToString()).Int(GameServer.IntSetting("serverId"))
            .Int(1).Int(1).Int(0).Int(a.Key).Int(0).Int(0).Int(a.Created).Int(0).Int(Now()).Int(0).Int(0));
        // UserAttr.ChangeUserInfo: the nick was chosen when the role was created
        Send(Opcodes.USER_INFO_CHANGE, ErrSuccess, w => w.Str(a.Nick).Str(a.HeroProId.ToString()).Int(0).Int(0).Int(0).Int(1)
            .Int(a.Created).Int(0).Int(Now()).Int(0));
        Send(Opcodes.USER_ATTR_INIT, ErrSuccess, w =>
        {
            w.Int(GameServer.NewPlayer.Count);
            foreach (string[] row in GameServer.NewPlayer)
                w.Int(int.Parse(row[0])).Int(int.Parse(row[1]));
        });
        // HeroDataManager.HeroDataInit / HeroData.ReadHeroData: id, pro id, main, level, exp, star, star exp, colour, colour step,
        // colour exp, grade, grade exp, state, in troop, sp skill, sp skill level, suit skill, type (common), star map,
        // no mark seats, no mark level, no first-given equipment, no fight attributes, battle effect
        Send(Opcodes.HERO_DATA_INIT, ErrSuccess, w => w.Int(1).Int(1).Int(a.HeroProId).Int(1)
            .Int(1).Int(0).Int(1).Int(0).Int(1).Int(0).Int(0).Int(1).Int(0).Int(0).Int(1).Int(0).Int(0).Int(0).Int(1).Int(0)
            .Int(0).Int(0).Int(0).Int(0).Int(0));
        // TroopDataManager.TroopDataInit: one troop type (common, 1) with troop 1 led by hero 1
        Send(Opcodes.TROOP_SEAT_INIT, ErrSuccess, w => w.Int(1).Int(1).Int(1).Int(1).Int(1).Int(1).Int(1).Int(1).Int(0));
        // FunctionDataManager.FunctionDataInit: the functions open from level 1 (daily quests, 14), none opened before
        Send(Opcodes.FUNCTION_DATA_INIT, ErrSuccess, w => w.Int(1).Int(14).Int(ErrSuccess).Int(0));
        // DailyActivityDataManager.DailyActivityInit: each UserActionEnum id (1..34) with its value; a new player's day counts
        // and flags are 0, and the monster nest runs today's gate (weekday 1..7, Monday 1)
        Send(Opcodes.DAILY_ACTIVITY_SC_INIT, ErrSuccess, w =>
        {
            w.Int(34);
            for (int id = 1; id <= 34; id++)
                w.Int(id).Int(id == 2 ? ((int)DateTime.Now.DayOfWeek + 6) % 7 + 1 : 0);
        });
        Send(Opcodes.USER_ENTER_LOBBY);
    }

    static int Now()
    {
        return (int)DateTimeOffset.UtcNow.ToUnixTimeSeconds();
    }

    static string Str(BinaryReader br)
    {
        return Encoding.UTF8.GetString(br.ReadBytes(br.ReadInt16()));
    }

    void Send(Opcodes op, int err = ErrSuccess, Action<Writer> payload = null)
    {
        Writer w = new Writer();
        if (payload != null)
            payload(w);
        byte[] body = w.Bytes();
        MemoryStream ms = new MemoryStream();
        BinaryWriter bw = new BinaryWriter(ms);
        bw.Write(4 + 2 + 4 + body.Length);
        bw.Write((short)op);
        bw.Write(err);
        bw.Write(body);
        lock (sendLock)
            stream.Write(ms.ToArray(), 0, (int)ms.Length);
        GameServer.Log("-> " + op + (err == ErrSuccess ? "" : " error " + err));
    }
}

/// <summary>Little-endian fields as PacketManager reads them; strings are Int16 byte length + UTF-8.</summary>
public class Writer
{
    readonly MemoryStream ms = new MemoryStream();
    readonly BinaryWriter bw;

    public Writer() { bw = new BinaryWriter(ms); }
    public Writer Int(int v) { bw.Write(v); return this; }
    public Writer Str(string s)
    {
        byte[] b = Encoding.UTF8.GetBytes(s);
        bw.Write((short)b.Length);
        bw.Write(b);
        return this;
    }
    public byte[] Bytes() { return ms.ToArray(); }
}
