using System;
using System.Linq;
using System.Threading;
using UnityEngine;
using Xunit;

// The lobby's own jobs: renaming with a rename card, changing the
// role head, and the lobby's stamina recovery timer.
[Collection("Game")]
public class LobbyTests
{
    public LobbyTests()
    {
        Harness.NewGame();
    }

    static T Screen<T>() where T : Component
    {
        T screen = new GameObject(typeof(T).Name).AddComponent<T>();
        PlayerLoop.Step();
        return screen;
    }

    // rename: cost 2200 → consume 7 = one card of item 5001, held once
    [Fact]
    public void RenameConfirmedWithACardSendsChangeNameAndTheReplyHidesThePanel()
    {
        Harness.LoadTables("IntPro", Harness.Row((int)IntProEnum.INT_CHANGE_NAME_COST_ID, 7, "rename cost id"),
            "ConsumePro", Harness.Row(7, 0, 1, "1|5001|1", "", "", "", "", ""),
            "ItemPro", Harness.Row(5001, "Rename card", "", "icon_card", "c1", 0, 0, 0, 0, 0, 1, 99, 0, 0, 0, 0, 0, 0, 0,
                (int)ItemType.ITEM_TYPE_COMMON, 0, 0, "0", "0", 0, 0, 0, 0, "0"));
        Harness.Receive(Opcodes.BAG_ITEM_INIT, bw => { bw.Write(1); bw.Write(77); bw.Write(5001); bw.Write(1); bw.Write(99); bw.Write(0); });
        RenameScript rename = Screen<RenameScript>();
        TipsManager tips = null;
        try
        {
            rename.inputLab.value = "  Arthur ";
            UICamera.Click(rename.ensureBtn);
            tips = GameObject.Find("WindowTips").GetComponent<TipsManager>();
            UICamera.Click(tips.ensureQuitBtn);
            var sent = Harness.Sent().Single();
            Assert.Equal(Opcodes.CHANGE_NAME, sent.Key);
            Assert.Equal(new[] { Harness.Crypt("Arthur") }, Harness.Fields(sent.Value));

            Harness.Receive(Opcodes.CHANGE_NAME, null);
            Assert.False(rename.gameObject.activeSelf);
            Assert.Equal(string.Empty, rename.inputLab.value);
        }
        finally
        {
            UnityEngine.Object.DestroyImmediate(rename.gameObject);
            if (tips != null) UnityEngine.Object.DestroyImmediate(tips.gameObject);
            PlayerLoop.Step();
        }
    }

    // head change: the heroes' icons are listed; tapping one and confirming sends it
    [Fact]
    public void HeadChosenFromTheHeroesIconsIsSentAsChaneRoleHead()
    {
        Harness.LoadTables("HeroMouldPro", Harness.Row(1, "hero_1", 0, 0, 0, 0, 0, 0) + "\n" + Harness.Row(2, "hero_2", 0, 0, 0, 0, 0, 0),
            "HeroPro", HeroRow(1001, 1) + "\n" + HeroRow(1002, 2));
        Harness.Receive(Opcodes.HERO_DATA_INIT, bw => { bw.Write(2); HeroTests.WriteHero(bw, 11, 1001, 1); HeroTests.WriteHero(bw, 12, 1002, 1); });
        ChangeAppearanceSprite change = Screen<ChangeAppearanceSprite>();
        try
        {
            HeroCaseSprite[] heads = change.mGrid.GetComponentsInChildren<HeroCaseSprite>();
            Assert.Equal(2, heads.Length);
            PlayerLoop.Step();
            UICamera.Click(heads[1].gameObject);
            UICamera.Click(change.EnsureBtn);
            var sent = Harness.Sent().Single();
            Assert.Equal(Opcodes.CHANE_ROLE_HEAD, sent.Key);
            Assert.Equal(new[] { Harness.Crypt("hero_2") }, Harness.Fields(sent.Value));
        }
        finally
        {
            UnityEngine.Object.DestroyImmediate(change.gameObject);
            PlayerLoop.Step();
        }
    }

    // stamina recovers every 360 s up to the level's limit of 100: a lobby whose last recovery was 360 s ago asks for one
    [Fact]
    public void LobbyAsksForStaminaWhenARecoveryIntervalHasPassedBelowTheLimit()
    {
        NewPlayer();
        Lobby lobby = null;
        try
        {
            lobby = NewLobby();
            PlayerLoop.Step();
            Harness.Sent();
            // at the start of a second, so that the lobby's check a game second later reads the same clock
            int now = TimeManager.GetEpochSyn();
            while (TimeManager.GetEpochSyn() == now) Thread.Sleep(5);
            now = TimeManager.GetEpochSyn();
            Harness.Receive(Opcodes.STRENGTH_RECOVERY_LOG_INIT, bw => { bw.Write(now - 360); bw.Write(0); });
            PlayerLoop.Step(1f);
            Assert.Equal(new[] { Opcodes.STRENGTH_RECOVER }, Harness.Sent().Select(p => p.Key).ToArray());
        }
        finally
        {
            if (lobby != null) UnityEngine.Object.DestroyImmediate(lobby.gameObject);
            PlayerLoop.Step();
        }
    }

    // back from a campaign gate the player was forced out of: the lobby reports the gate as lost
    // (GATE_COMMON_WIN with gate, 0, 0) and forgets the button, so a later entry does not report it again
    [Fact]
    public void LobbyBackFromAnAbortedCampaignGateSendsItsLossOnce()
    {
        NewPlayer();
        BattleDataManager battle = Singleton<UserDataManager>.Instance.mBattleDataManager;
        battle.mBattleType = BattleType.COMMON;
        battle.mGateId = 101;
        battle.mFightBtnType = AllFightType.FightAborted;
        Lobby lobby = null;
        try
        {
            lobby = NewLobby();
            Harness.Sent();
            PlayerLoop.Step();

            var sent = Harness.Sent().Where(p => p.Key == Opcodes.GATE_COMMON_WIN).Single();
            Assert.Equal(new[] { Harness.Crypt(101), Harness.Crypt(0), Harness.Crypt(0) }, Harness.Fields(sent.Value));
            Assert.Equal(AllFightType.None, battle.mFightBtnType);
        }
        finally
        {
            if (lobby != null) UnityEngine.Object.DestroyImmediate(lobby.gameObject);
            PlayerLoop.Step();
        }
    }

    // a new player as the server's first packets give it, with the tables the lobby's start reads
    static void NewPlayer()
    {
        Harness.LoadTables("VipLvAboutPro", Harness.Row(0, 0, "VIP 0", 0, 0, 0, 1, 0, "vip_0", "vip_0", "-"),
            "IntPro", string.Join("\n", Harness.Row((int)IntProEnum.INT_STRENGTH_RECOVERY, 360, "stamina recovery seconds"), Harness.Row((int)IntProEnum.INT_MAIN_TASK_ARROW_OPEN, 1, "arrow"), Harness.Row((int)IntProEnum.INT_MAIN_TASK_ARROW_CLOSE, 10, "arrow"),
                Harness.Row((int)IntProEnum.INT_DAILY_TASK_ARROW_OPEN, 1, "arrow"), Harness.Row((int)IntProEnum.INT_DAILY_TASK_ARROW_CLOSE, 10, "arrow")),
            "HeroMouldPro", Harness.Row(1, "hero_1", 0, 0, 0, 0, 0, 0), "HeroPro", HeroRow(1001, 1),
            "HeroLvUpPro", Harness.Row(1, 0, 100, 0, 0, 0, 0, 0, 0, 0, "1-0") + "\n" + Harness.Row(2, 100, 100, 0, 0, 0, 0, 0, 0, 0, "1-0"),
            "UserAttrPro", string.Join("\n", Enumerable.Range(1, 6).Select(id => Harness.Row(id, 0, 0, 0, 0, 0, "attr", "img", "", 1, 0, 0, 0, 0, 0, 0, 0, 0))),
            "FunctionSpecialPro", Harness.Row((int)FuncSpecialType.HideNoOpenFuncBtn, 1), "VipAuthorityPro", Harness.Row((int)VipAuthorityType.VIP_STRENGTH_LIMIT_ADD, "strength limit added", 0));
        Harness.Receive(Opcodes.USER_INFO, bw =>
        {
            bw.Write(9); Harness.WriteString(bw, "Arthur"); Harness.WriteString(bw, "hero_1");
            foreach (int v in new[] { 1, 1, 11, 0, 0, 0, 0, 0, 0, 0, 0, 0 }) bw.Write(v);
        });
        // the nickname was chosen already, so the lobby opens no naming panel
        Harness.Receive(Opcodes.USER_INFO_CHANGE, bw =>
        {
            Harness.WriteString(bw, "Arthur"); Harness.WriteString(bw, "hero_1");
            foreach (int v in new[] { 0, 0, 0, 1, 0, 0, 0, 0 }) bw.Write(v);
        });
        Harness.Receive(Opcodes.USER_ATTR_INIT, bw => { bw.Write(6); foreach (int v in new[] { 1, 1, 2, 0, 3, 0, 4, 100, 5, 1000, 6, 60 }) bw.Write(v); });
        Harness.Receive(Opcodes.HERO_DATA_INIT, bw => { bw.Write(1); HeroTests.WriteHero(bw, 11, 1001, 1); });
        Harness.Receive(Opcodes.DAILY_ACTIVITY_SC_INIT, bw => { bw.Write(34); for (int id = 1; id <= 34; id++) { bw.Write(id); bw.Write(0); } });
    }

    static Lobby NewLobby()
    {
        Lobby lobby = new GameObject("Lobby").AddComponent<Lobby>();
        // the scene's scrolling backdrop, which the lobby's MainManager pans
        new GameObject("Back").AddComponent<BackManager>().transform.parent = lobby.transform;
        // the task count sits in a badge of its own, which Start hides
        GameObject badge = new GameObject("TaskBadge");
        badge.transform.parent = lobby.transform;
        lobby.taskLeftNum.transform.parent = badge.transform;
        return lobby;
    }

    internal static string HeroRow(int id, int mouldId)
    {
        object[] cells = new object[66];
        for (int i = 0; i < cells.Length; i++) cells[i] = 0;
        cells[0] = id; cells[1] = mouldId; cells[2] = "Hero" + id; cells[3] = 100; cells[5] = 1; cells[6] = 1;
        cells[11] = 1000; cells[12] = 1; cells[13] = 100; cells[14] = 100; cells[40] = 100; cells[41] = 50; cells[43] = 1000;
        cells[49] = "desc"; cells[51] = 1; cells[52] = 1; cells[54] = 1;
        return Harness.Row(cells);
    }
}
