using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using UnityEngine;
using Xunit;

// The account, server choice and announcement jobs: the register and
// login pop-ups send their requests through SendPacket, the LOGIN reply reaches LoginManager through
// PacketManager and is kept in the account history that AccountListManager switches between; the
// server list fills from GET_RECOMMEND_SERVER and the chosen server is the one ENTER_GAME connects to;
// announcements come through AnnounceDataManager and NoticeManager shows them.
[Collection("Game")]
public class AccountTests
{
    static string HistoryFile { get { return ResourcesPath.persistentDataPath + "/accountInfo.txt"; } }

    public AccountTests()
    {
        SocialTests.Setup();
        MyPlayerPrefs.DeleteAccountInfo();
        if (File.Exists(HistoryFile)) File.Delete(HistoryFile);
    }


    // the login scene's root, without its first-frame connect to the login server (the harness is the server)
    static LoginManager Login()
    {
        LoginManager login = new GameObject("LoginManager").AddComponent<LoginManager>();
        PlayerLoop.Step();
        login.StopCoroutine("LoginStartInit");
        Harness.Sent();
        return login;
    }

    // a LOGIN reply as PacketManager.LOGIN reads it
    static void LoginReply(string account, string pwd, int serverId, string serverName, bool isBind)
    {
        Harness.Receive(Opcodes.LOGIN, bw =>
        {
            Harness.WriteString(bw, account); Harness.WriteString(bw, pwd); bw.Write(serverId);
            Harness.WriteString(bw, "127.0.0.1"); bw.Write(9); Harness.WriteString(bw, serverName);
            bw.Write(1); Harness.WriteString(bw, "xin"); Harness.WriteString(bw, "http://127.0.0.1/t");
            bw.Write(0); Harness.WriteString(bw, "");          // not stopped
            bw.Write(1); Harness.WriteString(bw, ""); bw.Write(1); Harness.WriteString(bw, "");
            Harness.WriteString(bw, account); bw.Write(0); bw.Write(0); Harness.WriteString(bw, ""); Harness.WriteString(bw, "");
            bw.Write(TimeManager.GetEpochSyn());
            Harness.WriteString(bw, account); bw.Write(isBind ? 1 : 0); Harness.WriteString(bw, "");
        });
    }

    static void Destroy(params Component[] components)
    {
        foreach (Component c in components) UnityEngine.Object.Destroy(c.gameObject);
        PlayerLoop.Step();
    }

    [Fact]
    public void RegisterSendsAccountAndPasswordAndTheLoginReplyIsKeptInTheHistory()
    {
        LoginManager login = Login();
        RegisterPopLogic register = SocialTests.Panel<RegisterPopLogic>("RegisterPop");
        PlayerLoop.Step();
        register.accountInput.value = "tom";
        register.pwdInput.value = "pw1";
        register.repwdInput.value = "pw1";
        UICamera.Click(register.registerAndLoginBtn);
        var sent = Harness.Sent().Single();
        Assert.Equal(Opcodes.REGISTER_ACCOUNT, sent.Key);
        Assert.Equal(new[] { "tom", "pw1", SystemInfo.deviceUniqueIdentifier }, Harness.Fields(sent.Value));

        LoginReply("tom", "pw1", 3, "S3", true);
        Assert.Equal("tom", login.accountLabel.text);
        Assert.Equal("S3", login.serverNameLabel.text);
        AccountInfo kept = AccountListDataManager.ReadHistory().Single();
        Assert.Equal("tom", kept.accountName);
        Assert.Equal("pw1", kept.pwd);
        Assert.True(kept.isBind);
        Destroy(login, register);
    }

    [Fact]
    public void RegisterRefusesAShieldedAccountNameAndUnequalPasswords()
    {
        RegisterPopLogic register = SocialTests.Panel<RegisterPopLogic>("RegisterPop");
        PlayerLoop.Step();
        register.accountInput.value = "admin7";
        register.pwdInput.value = "pw1";
        register.repwdInput.value = "pw1";
        UICamera.Click(register.registerAndLoginBtn);
        Assert.Equal("", register.accountInput.value);

        register.accountInput.value = "tom";
        register.repwdInput.value = "pw2";
        UICamera.Click(register.registerAndLoginBtn);
        Assert.DoesNotContain(Harness.Sent(), p => p.Key == Opcodes.REGISTER_ACCOUNT);
        Destroy(register);
    }

    [Fact]
    public void AccountListShowsTheHistoryAndATapLogsInWithTheChosenAccount()
    {
        foreach (string name in new[] { "ann", "bob" })
        {
            MyPlayerPrefs.SetAccount(name);
            MyPlayerPrefs.SetAccountAlias(name);
            MyPlayerPrefs.SetPwd("pw-" + name);
            AccountListDataManager.WriteHistory();
        }
        GameObject go = new GameObject("AccountList");
        go.SetActive(false);
        AccountListManager list = go.AddComponent<AccountListManager>();
        list.accountPrefab = new GameObject("AccountRow");
        list.accountPrefab.AddComponent<AccountInfoShow>();
        go.SetActive(true);
        PlayerLoop.Step();
        Assert.Equal(2, list.accountTmpList.Count(r => r.gameObject.activeSelf));

        AccountInfoShow ann = list.accountTmpList.Single(r => r.name == (5 - AccountListDataManager.ReadHistory().FindIndex(a => a.accountName == "ann")).ToString("0000"));
        UICamera.Click(ann.gameObject);
        var sent = Harness.Sent().Single();
        Assert.Equal(Opcodes.LOGIN, sent.Key);
        Assert.Equal("ann", Harness.ReadString(sent.Value));
        Assert.Equal("pw-ann", Harness.ReadString(sent.Value));

        UICamera.Click(ann.delBtn);
        Assert.Equal("bob", AccountListDataManager.ReadHistory().Single().accountName);
        Destroy(list);
    }

    // one server as RecommendServerManager.ReadServerData reads it
    static void WriteServer(BinaryWriter bw, int id, int port, string name)
    {
        bw.Write(id); Harness.WriteString(bw, "127.0.0.1"); bw.Write(port); Harness.WriteString(bw, name);
        bw.Write(1); Harness.WriteString(bw, "xin"); Harness.WriteString(bw, "http://127.0.0.1/t" + id);
    }

    [Fact]
    public void ChosenServerIsShownAndIsTheOneEnterGameConnectsTo()
    {
        LoginManager login = Login();
        MyPlayerPrefs.SetAccount("tom");
        Singleton<UserDataManager>.Instance.recommendServerManager.isLogin = true;
        UICamera.Click(login.serverListBtn);
        var asked = Harness.Sent().Single();
        Assert.Equal(Opcodes.GET_RECOMMEND_SERVER, asked.Key);

        TcpListener chosen = new TcpListener(IPAddress.Loopback, 0);
        chosen.Start();
        int port = ((IPEndPoint)chosen.LocalEndpoint).Port;
        // the pop-up's grids sit in a scroll view, as in its prefab
        UIScrollView scroll = PopViewManager.Instance.gameObject.AddComponent<UIScrollView>();
        Harness.Receive(Opcodes.GET_RECOMMEND_SERVER, bw =>
        {
            bw.Write(0);
            bw.Write(2); WriteServer(bw, 1, 1, "S1"); WriteServer(bw, 2, port, "S2");
            bw.Write(0); bw.Write(0);
        });
        UnityEngine.Object.Destroy(scroll);
        ServerListManager servers = login.serverListPop;
        Assert.Equal("S2", servers.lastServerBtn.GetComponent<ServerInfo>().data.tName);

        UICamera.Click(servers.lastServerBtn);
        Assert.Equal("S2", login.serverNameLabel.text);
        Assert.Equal(2, MyPlayerPrefs.GetServerId());

        Harness.Receive(Opcodes.ENTER_GAME, null);
        using (Socket scene = chosen.AcceptSocket())
        {
            chosen.Stop();
            Assert.True(UnitySocket.IsConnect());
        }
        Destroy(login, servers);
    }

    static void Announce(int id, string title, int sort)
    {
        Harness.Receive(Opcodes.ANNOUNCE_CHANGE, bw =>
        {
            bw.Write(id); Harness.WriteString(bw, title); Harness.WriteString(bw, "text " + id);
            Harness.WriteString(bw, "GM"); Harness.WriteString(bw, "new"); bw.Write(sort);
        });
    }

    [Fact]
    public void AnnouncementsArriveAndTheNoticePanelShowsThem()
    {
        Announce(1, "old", 1);
        Harness.Receive(Opcodes.ANNOUNCE_CLEAN, null);
        Announce(2, "Maintenance", 5);
        Announce(3, "Event", 7);
        Announce(3, "Event!", 7);
        Assert.Equal(new[] { 2, 3 }, DownLoadDataManager.Instance.mAnnounceProDic.Keys.OrderBy(k => k));

        NoticeManager notice = SocialTests.Panel<NoticeManager>("NoticePanel");
        notice.noticeCellPre.AddComponent<NoticeCellShow>();
        PlayerLoop.Step();
        NoticeCellShow[] cells = notice.noticeTable.GetComponentsInChildren<NoticeCellShow>();
        Assert.Equal(new[] { "Maintenance", "Event!" }, cells.OrderBy(c => c.name).Select(c => c.titleLab.text));
        Assert.Equal("000000007", cells.Single(c => c.titleLab.text == "Event!").name);
        Destroy(notice);
    }

    // on a platform whose server keeps the password's hash, the typed password itself is not kept
    [Fact]
    public void APlatformLoginOrBindKeepsTheHashItSendsAndNotTheTypedPassword()
    {
        PlatEnum plat = Config.Instance.jsConfig.targetPlat;
        Config.Instance.jsConfig.targetPlat = PlatEnum.PlatEnumSelfFB;
        Config.Instance.GetConfigVersionInfo(PlatEnum.PlatEnumSelfFB);
        Singleton<PlatDataManager>.Instance.mPlatVersionCodeManager.ResetPlatVersionInfo();
        try
        {
            Singleton<SendPacket>.Instance.LOGIN("tom", "pw1", true);
            var sent = Harness.Sent().Single();
            Assert.Equal(Opcodes.LOGIN_PLAT, sent.Key);
            Assert.Equal("tom", Harness.ReadString(sent.Value));
            Assert.Equal(Md5.GetMd5Str("pw1"), Harness.ReadString(sent.Value));
            Assert.Equal(Md5.GetMd5Str("pw1"), MyPlayerPrefs.GetPwd());

            Singleton<SendPacket>.Instance.BIND_ACCOUNT("tom", "pw2", "");
            Assert.Equal(Md5.GetMd5Str("pw2"), MyPlayerPrefs.GetPwd());
        }
        finally
        {
            Config.Instance.jsConfig.targetPlat = plat;
            Harness.Sent();
        }
    }
}
