using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

// The guide, plot and settings jobs: the server triggers a guide
// through PacketManager and GuideManager walks its steps, reporting them through SendPacket; the
// settings panel's switches go to the server through SendPacket and come back through PacketManager.
[Collection("Game")]
public class GuideTests
{
    public GuideTests()
    {
        Harness.NewGame();
        GuideManager.Instance.ClearAll();
    }

    // a GuideSubPro row: guide, step, target ("-1": a fixed place that advances on a background tap), key step, plot
    static string Step(int guide, int step, int keyStep, int plotId = 0)
    {
        return guide + "\t" + step + "\t-1\t0\t0\t1\t1\tinfo\t1\t1\t0\t" + keyStep + "\t" + plotId + "\t0\t0\t5000\t0\t0\n";
    }

    [Fact]
    public void TriggeredGuideWalksItsStepsAndReportsThem()
    {
        Harness.LoadTables("IntPro", "2305\t1\tguide log\n",
            "GuidePro", "1\t0\t0\t0\t0\t1\t0\t0\t0\t1\t0\n",
            "GuideSubPro", Step(1, 1, 0) + Step(1, 2, 1));
        Harness.Receive(Opcodes.GUIDE_TRIGGER, bw => bw.Write(1));
        Assert.Equal(1, Singleton<UserDataManager>.Instance.mNormalDataManager.mGuideId);

        GuideManager.Instance.Begin(Singleton<UserDataManager>.Instance.mNormalDataManager.mGuideId, null, true);
        PlayerLoop.Step();
        PlayerLoop.Step();
        Assert.True(GuideManager.Instance.OnStart);
        Assert.Equal(1, GuideManager.Instance.CurrentGuide.tStepId);
        GuidePanel panel = GameObject.Find("GuidePanel").GetComponent<GuidePanel>();

        UICamera.Click(panel.Bg);
        PlayerLoop.Step();
        PlayerLoop.Step();
        var sent = Harness.Sent().Single();
        Assert.Equal(Opcodes.GUIDE_SUB_FINISH, sent.Key);
        Assert.Equal(new[] { Harness.Crypt(1), Harness.Crypt(1) }, Harness.Fields(sent.Value));
        Assert.Equal(2, GuideManager.Instance.CurrentGuide.tStepId);

        UICamera.Click(panel.Bg);
        PlayerLoop.Step();
        PlayerLoop.Step();
        var sentAfterKey = Harness.Sent();
        Assert.Equal(new[] { Opcodes.GUIDE_TRIGGER_FINISH, Opcodes.GUIDE_SUB_FINISH }, sentAfterKey.Select(p => p.Key));
        Assert.Equal(new[] { Harness.Crypt(1), Harness.Crypt(0) }, Harness.Fields(sentAfterKey[0].Value));
        Assert.False(GuideManager.Instance.OnStart);
    }

    // a PlotNewPro row: plot, step, type and content (type 8 waits the given seconds)
    static string PlotStep(int plot, int step, int type, string content)
    {
        return plot + "\tIntro\t1\t0\t0\t0\t0\t0\t0\t0\t0\t0\t" + step + "\t" + type + "\t" + content + "\n";
    }

    [Fact]
    public void TriggeredPlotPlaysItsStepsAndReportsItsEnd()
    {
        Harness.LoadTables("PlotNewPro", PlotStep(5, 1, 8, "0") + PlotStep(5, 2, 8, "0"));
        PlotManager.Instance.ClearAll();
        Harness.Receive(Opcodes.PLOT_SC_TRIGGER, bw => bw.Write(5));
        bool ended = false;
        PlotManager.Instance.PlotBegin(Singleton<UserDataManager>.Instance.mNormalDataManager.mPlotId, () => ended = true, true);
        PlayerLoop.Step();
        Assert.False(ended);
        for (int i = 0; i < 4 && !ended; i++) PlayerLoop.Step();
        Assert.True(ended);
        Assert.Equal(Opcodes.PLOT_TRIGGER_FINISH, Harness.Sent().Single().Key);

        Harness.Receive(Opcodes.PLOT_TRIGGER_FINISH, null);
        Assert.Equal(0, Singleton<UserDataManager>.Instance.mNormalDataManager.mPlotId);
    }

    // title 2 is owned and equipped but not shown in the list (its show column is 0)
    [Fact]
    public void TitleScreenOpensWhenTheEquippedTitleIsNotListed()
    {
        Harness.LoadTables("TitlePro", Harness.Row(1, 0, 0, 0, 0, 0, "Hero", "d1", "t1", "0", "0", "0", 0, 0, 0, 1, "0", "", "")
            + "\n" + Harness.Row(2, 0, 0, 0, 0, 0, "Old", "d2", "t2", "0", "0", "0", 0, 0, 0, 0, "0", "", ""));
        Harness.Receive(Opcodes.TITLE_SC_INIT, bw => { bw.Write(1); bw.Write(2); bw.Write(TimeManager.GetEpochSyn() + 86400); });
        Harness.Receive(Opcodes.TITLE_USER_SC_CHANGE, bw => bw.Write(2));
        TitleManager title = SocialTests.Panel<TitleManager>("TitlePanel");
        PlayerLoop.Step();
        Assert.Equal("Hero", title.nameLab.text);
        UnityEngine.Object.Destroy(title.gameObject);
        PlayerLoop.Step();
    }

    [Fact]
    public void MusicSwitchIsStoredSentAndShownOnTheServersAnswer()
    {
        PlayerPrefs.SetInt("MusicSwitch", 0);
        GameSetupScript setup = SocialTests.Panel<GameSetupScript>("GameSetup");
        PlayerLoop.Step();
        Assert.True(setup.BGMBtn.GetComponent<UIToggle>().value);

        UICamera.Click(setup.BGMBtn);
        Assert.Equal(1, PlayerPrefs.GetInt("MusicSwitch"));
        var sent = Harness.Sent().Single();
        Assert.Equal(Opcodes.SYSTEM_SWITCH, sent.Key);
        Assert.Equal(new[] { Harness.Crypt((int)SwitchTypeEnum.SWITCH_TYPE_MUSIC) }, Harness.Fields(sent.Value));

        Harness.Receive(Opcodes.SYSTEM_SWITCH, bw => { bw.Write((int)SwitchTypeEnum.SWITCH_TYPE_MUSIC); bw.Write(1); });
        Assert.Equal(BoolEnum.BOOL_TRUE, Singleton<UserDataManager>.Instance.mNormalDataManager.mUserSwitchMap[SwitchTypeEnum.SWITCH_TYPE_MUSIC].tSwitchState);
        Assert.False(setup.BGMBtn.GetComponent<UIToggle>().value);
        Assert.Equal("Setup_Close", setup.BGMLab.text);
        PlayerPrefs.SetInt("MusicSwitch", 0);
        UnityEngine.Object.Destroy(setup.gameObject);
        PlayerLoop.Step();
    }
}
