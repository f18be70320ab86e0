using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

// The chat and friends, guild and rankings jobs: their packets
// fill UserChatDataManager, LeagueDataManager and RankDataManager through PacketManager; the chat
// window, the friend search window, the guild science panel and the rank panel show them and send
// their requests through SendPacket.
[Collection("Game")]
public class SocialTests
{
    public SocialTests()
    {
        Setup();
        Singleton<UserDataManager>.Instance.mLeagueDataManager = new LeagueDataManager();
        Harness.LoadTables("IntPro", "43\t50\tchat list length\n",
            "HeroStarsPro", "1\t100\tb\t0\t0\t0\t0\t0\t0\tstar_1\tone star\t0\n");
    }

    // a new game with the player as player 7 (other test classes start from it too)
    internal static void Setup()
    {
        Harness.NewGame();
        Singleton<UserDataManager>.Instance.mUserAttr.tUserId = 7;
    }


    // one chat message as ChatMsgAddOne reads it
    internal static void WriteChat(BinaryWriter bw, long msgId, ChannelTypeEnum channel, int userId, string name, string text)
    {
        bw.Write(msgId); bw.Write((int)channel); bw.Write(userId);
        Harness.WriteString(bw, name); Harness.WriteString(bw, "head_1");
        bw.Write(1);                                   // star
        Harness.WriteString(bw, text);
        bw.Write(1000); bw.Write(0);                   // time, message type
        bw.Write(0); bw.Write(0); bw.Write(0);         // no reward, no system notice, no chat notice
        for (int i = 0; i < CustomDefine.ChatDataValueMax; i++) Harness.WriteString(bw, "");
        bw.Write(0);                                   // title
        bw.Write(0); bw.Write(0); bw.Write(0);         // max hit, battle effect, legion
    }

    // a pop-up as its prefab creates it: a UIPanel with the screen's component
    internal static T Panel<T>(string name) where T : Component
    {
        GameObject go = new GameObject(name);
        go.AddComponent<UIPanel>();
        return go.AddComponent<T>();
    }

    // the player's attributes as USER_ATTR_INIT carries them (type, value pairs), with their UserAttrPro rows
    internal static void Attrs(params int[] typeAndValue)
    {
        string rows = "";
        for (int i = 0; i < typeAndValue.Length; i += 2) rows += typeAndValue[i] + "\t0\t0\t0\t0\t0\tattr\timg\tdesc\tc\t0\t0\t0\t0\t0\t0\t0\t0\n";
        Harness.LoadTables("UserAttrPro", rows);
        Harness.Receive(Opcodes.USER_ATTR_INIT, bw =>
        {
            bw.Write(typeAndValue.Length / 2);
            foreach (int v in typeAndValue) bw.Write(v);
        });
    }

    [Fact]
    public void WorldMessageShowsInTheChatWindowAndSendSendsUserChat()
    {
        Harness.Receive(Opcodes.CHAT_MSG_INIT, bw => { bw.Write(1); WriteChat(bw, 1, ChannelTypeEnum.CHANNEL_TYPE_WORLD, 9, "Bob", "hi all"); });

        ChatManager chat = Panel<ChatManager>("ChatPanel");
        chat.scrollList.listItemPrefab.AddComponent<ChatItemView>();
        PlayerLoop.Step();
        chat.SwitchChannel(ChannelTypeEnum.CHANNEL_TYPE_WORLD);
        ChatItemView row = chat.scrollList.gridContainer.transform.GetChild(0).GetComponent<ChatItemView>();
        Assert.Equal("hi all", row.chatLabel.text);
        Assert.Equal("Bob", row.nameLabel.text);

        chat.chatInput.value = "hello";
        UICamera.Click(chat.sendBtn);
        var sent = Harness.Sent().Single();
        Assert.Equal(Opcodes.USER_CHAT, sent.Key);
        Assert.Equal(new[] { Harness.Crypt(1), Harness.Crypt(0), Harness.Crypt("hello") }, Harness.Fields(sent.Value));
        UnityEngine.Object.Destroy(chat.gameObject);
        PlayerLoop.Step();
    }

    [Fact]
    public void RecommendedPlayersShowInTheSearchWindowAndApplyAllAsksForThem()
    {
        SearchFriendScript search = Panel<SearchFriendScript>("SearchFriend");
        search.prefab.AddComponent<SearchFriendElem>();
        PlayerLoop.Step();
        Assert.Equal(Opcodes.CHAT_CS_GET_RECOMMEND_FRIEND, Harness.Sent().Single().Key);

        Harness.Receive(Opcodes.CHAT_GET_RECOM_LIST, bw =>
        {
            bw.Write(2);
            foreach (int id in new[] { 21, 22 })
            {
                bw.Write(id); Harness.WriteString(bw, "P" + id); bw.Write(10); Harness.WriteString(bw, "head_1");
                bw.Write(900); bw.Write(0); bw.Write(1);     // battle effect, vip, star
                bw.Write(1); bw.Write(0); bw.Write(0); bw.Write(0); // online, login time, request time, requested
                for (int i = 0; i < 4; i++) Harness.WriteString(bw, "");
            }
        });
        Harness.Receive(Opcodes.CHAT_CS_GET_RECOMMEND_FRIEND, null);
        Assert.Equal("P22", search.mGrid.transform.GetChild(1).GetComponent<SearchFriendElem>().playerName.text);

        UICamera.Click(search.allApplyBtn);
        var sent = Harness.Sent().Single();
        Assert.Equal(Opcodes.CHAT_CS_FRIEND_ADD_ALL, sent.Key);
        Assert.Equal(new[] { Harness.Crypt(""), Harness.Crypt(2), Harness.Crypt(21), Harness.Crypt(22) }, Harness.Fields(sent.Value));
        UnityEngine.Object.Destroy(search.gameObject);
        PlayerLoop.Step();
    }

    // the own guild as LEAGUE_SC_INFO_INIT carries it: guild block, no match, members, requests, impeachments
    internal static void WriteGuild(BinaryWriter bw, int leagueId, int leagueLv, int userId, int nowDonate)
    {
        bw.Write(leagueId);
        WriteGuildBlock(bw, "Knights", leagueLv);
        bw.Write(0); Harness.WriteString(bw, ""); Harness.WriteString(bw, "");   // no-match reason, match name, icon
        bw.Write(0);                                                              // no match league
        bw.Write(1);                                                              // one member
        bw.Write(userId); bw.Write(leagueId);
        bw.Write(1); Harness.WriteString(bw, "head_1"); Harness.WriteString(bw, "Me");   // position, head, name
        bw.Write(20); bw.Write(900); bw.Write(0);                                // lv, battle effect, last login
        bw.Write(500); bw.Write(nowDonate); bw.Write(0);                         // donate, now donate, join time
        for (int i = 0; i < 8; i++) bw.Write(0);                                  // challenge counts, war fields, hero star
        bw.Write(0);                                                              // no requests
        bw.Write(0);                                                              // no impeachments
        bw.Write(0);                                                              // no request extras
    }

    // LEAGUE_SC_INFO_INIT carries, after the members, the requests, the impeachments and then the
    // requests' extras (hero star, head) with their own count, as LEAGUE_GET_REQUEST_LIST and
    // LEAGUE_SC_REQUEST_USER_INFO_CHANGE carry them
    [Fact]
    public void GuildInfoReadsTheRequestExtrasByTheirOwnCount()
    {
        Harness.Receive(Opcodes.LEAGUE_SC_INFO_INIT, bw =>
        {
            bw.Write(3); WriteGuildBlock(bw, "Knights", 5);
            bw.Write(0); Harness.WriteString(bw, ""); Harness.WriteString(bw, "");
            bw.Write(0);
            bw.Write(0);                                                          // no members
            bw.Write(2);                                                          // two requests
            bw.Write(30); Harness.WriteString(bw, "Cid"); bw.Write(12); bw.Write(700);
            bw.Write(31); Harness.WriteString(bw, "Dan"); bw.Write(14); bw.Write(800);
            bw.Write(1); bw.Write(7);                                             // one impeachment, by member 7
            bw.Write(2);                                                          // two request extras
            bw.Write(30); bw.Write(4); Harness.WriteString(bw, "head_30");
            bw.Write(31); bw.Write(5); Harness.WriteString(bw, "head_31");
        });
        League guild = Singleton<UserDataManager>.Instance.mLeagueDataManager.mLeague;
        Assert.Equal(new[] { 7 }, guild.mImpeachUserList);
        Assert.Equal(4, guild.mRequestUserMap[30].tHeroStar);
        Assert.Equal("head_31", guild.mRequestUserMap[31].tStrRoleHead);
        Assert.Same(guild, Singleton<UserDataManager>.Instance.mLeagueDataManager.mLeagueMap[3]);
    }

    // The guild's apply list: the screen asks for the requests, the reply fills a row for each; reject
    // sends LEAGUE_CLEAN_REQUEST_USER only for the rows whose toggle the player ticked.
    [Fact]
    public void ApplyListRejectSendsOnlyForTheTickedApplicant()
    {
        Harness.Receive(Opcodes.LEAGUE_SC_INFO_INIT, bw => WriteGuild(bw, 3, 5, 7, 100));
        SociatyApplyListManager apply = Panel<SociatyApplyListManager>("SociatyApplyList");
        apply.scrollList.listItemPrefab.AddComponent<SociatyApplyPrefab>();
        apply.applyGridList = apply.scrollList.gridContainer.gameObject;   // the prefab's list grid
        PlayerLoop.Step();
        Assert.Equal(Opcodes.LEAGUE_GET_REQUEST_LIST, Harness.Sent().Single().Key);
        Harness.Receive(Opcodes.LEAGUE_GET_REQUEST_LIST, bw =>
        {
            bw.Write(3);
            foreach (int id in new[] { 30, 31, 32 }) { bw.Write(id); Harness.WriteString(bw, "P" + id); bw.Write(12); bw.Write(700); }
            bw.Write(0);                                                          // no request extras
        });
        PlayerLoop.Step();
        SociatyApplyPrefab row = apply.applyGridList.transform.GetChild(1).GetComponent<SociatyApplyPrefab>();
        Assert.Equal("P31", row.userNameLab.text);

        UICamera.Click(row.selectToggle.gameObject);
        UICamera.Click(apply.refuseBtn);
        var sent = Harness.Sent();
        Assert.Equal(new[] { Opcodes.LEAGUE_CLEAN_REQUEST_USER }, sent.Select(p => p.Key));
        Assert.Equal(new[] { Harness.Crypt(31) }, Harness.Fields(sent[0].Value));
        UnityEngine.Object.Destroy(apply.gameObject);
        PlayerLoop.Step();
    }

    static void WriteGuildBlock(BinaryWriter bw, string name, int lv)
    {
        Harness.WriteString(bw, name); bw.Write(lv); bw.Write(0); bw.Write(0);
        Harness.WriteString(bw, "notice"); Harness.WriteString(bw, "icon");
        for (int i = 0; i < 4; i++) bw.Write(0);                                  // join type, join lv, battle ranking, impeach time
        Harness.WriteString(bw, "");
        for (int i = 0; i < 8; i++) bw.Write(0);                                  // ranking .. boss lv
    }

    internal static void DealTables()
    {
        typeof(DownLoadDataManager).GetMethod("DealData", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(DownLoadDataManager.Instance, null);
    }

    const string Profession = "1\tWarrior\t0\t0\t0\t0\t0\t0\t0\t0\t0\t0\t0\t0\t0\t0\t0\t0\t0\t0\t0\t0\t0\t0\t0\t0\tprof_1\t0\t0\t0\t0\t0\t0\t0\n";

    [Fact]
    public void GuildScienceShowsItsNextLevelAndUpgradeTapSendsIt()
    {
        Harness.LoadTables("ProfessionPro", Profession, "HeroAttributePro", "3\tAttack\n",
            "LeagueSciencePro", "101\t1\t1\t3\t10\t1\t1\t1\t30\tSharp\t{0}+{1}\tsci_101\t1\n101\t1\t2\t3\t20\t1\t2\t1\t60\tSharp\t{0}+{1}\tsci_101\t1\n");
        DealTables();
        Attrs((int)AttrType.ATTR_LV, 20, (int)AttrType.ATTR_LEAGUE_DONATE, 100);
        Harness.Receive(Opcodes.LEAGUE_SC_INFO_INIT, bw => WriteGuild(bw, 3, 5, 7, 100));
        Harness.Receive(Opcodes.LEAGUE_SCIENCE_INIT, bw => { bw.Write(1); bw.Write(1); bw.Write(1); bw.Write(101); bw.Write(1); });

        SociatyTechnologyManager science = Panel<SociatyTechnologyManager>("SociatyTechnology");
        science.scrollList.listItemPrefab.AddComponent<SociatyTechnologyPrefab>();
        science.toggleList.Add(new GameObject("btn"));
        science.btnLabs = new[] { new GameObject("lab").AddComponent<UILabel>() };
        science.btnLabsRev = new[] { new GameObject("labRev").AddComponent<UILabel>() };
        PlayerLoop.Step();
        SociatyTechnologyPrefab row = science.scrollList.gridContainer.transform.GetChild(0).GetComponent<SociatyTechnologyPrefab>();
        Assert.Equal(2, row.leagueSciPro.tScienLv);
        Assert.Equal("60", row.gxNeedLabel.text);
        Assert.Equal("Attack+20", row.technologyDesc.text);

        PlayerLoop.Step();
        UICamera.Click(row.upBtn);
        var sent = Harness.Sent().Single();
        Assert.Equal(Opcodes.LEAGUE_SCIENCE_UP_LV, sent.Key);
        Assert.Equal(new[] { Harness.Crypt(101), Harness.Crypt(2) }, Harness.Fields(sent.Value));
        UnityEngine.Object.Destroy(science.gameObject);
        PlayerLoop.Step();
    }

    // one board row as GetOneGeneralRankInfo reads it (a battle-power board: no league name)
    static void WriteRankRow(BinaryWriter bw, int userId, int rank, string name)
    {
        bw.Write(userId); bw.Write(rank); Harness.WriteString(bw, "9000"); Harness.WriteString(bw, name);
        bw.Write(9000); bw.Write(30); Harness.WriteString(bw, "head_1");
    }

    [Fact]
    public void RankPanelAsksForItsBoardAndShowsThePlayersPlaceAndTheRows()
    {
        Harness.LoadTables("RankCfgPro", "1\tRank_Power\t1\tRank_Power\t1\tRank_Power_Value\t1\tRank_Tip\n",
            "ScoreArenaPro", "1\t0\t0\t0\t0\tframe_1\thero_1\tGold\n2\t0\t0\t0\t0\tframe_2\thero_2\tSilver\n");
        Lobby lobby = new GameObject("Lobby").AddComponent<Lobby>();
        PlayerLoop.Step();
        Assert.Same(lobby, Lobby.Instance);
        GameObject panel = new GameObject("RankPanel");
        panel.SetActive(false);
        panel.AddComponent<UIPanel>();
        RankManager rank = panel.AddComponent<RankManager>();
        rank.markGrid = new GameObject("markGrid");
        rank.markObj = new GameObject("markObj");
        rank.markObj.AddComponent<ParentMark>();
        panel.SetActive(true);
        PlayerLoop.Step();
        Harness.Sent();

        rank.SetData(1, 1);
        var sent = Harness.Sent().Single();
        Assert.Equal(Opcodes.RANK_GET_RANK_INFO, sent.Key);
        Assert.Equal(new[] { Harness.Crypt(1) }, Harness.Fields(sent.Value));

        Harness.Receive(Opcodes.RANK_GET_RANK_INFO, bw =>
        {
            bw.Write(1); bw.Write(1); bw.Write(1); bw.Write((int)RankTypeEnum.RANK_TYPE_MAX_BATTLE_EFFECT);
            bw.Write(1);                                   // the board has data
            WriteRankRow(bw, 7, 5, "Me");                  // the player's own place
            bw.Write(2); WriteRankRow(bw, 40, 1, "Ann"); WriteRankRow(bw, 41, 2, "Ben");
        });
        Assert.Equal("5", rank.mSelfRankingLabel.text);
        Assert.Equal("Me", rank.mSelfRankPlayerNameLab.text);
        Assert.Equal(2, rank.saveRankGo.Count);
        UnityEngine.Object.Destroy(rank.gameObject);
        UnityEngine.Object.Destroy(lobby.gameObject);
        PlayerLoop.Step();
    }
}
