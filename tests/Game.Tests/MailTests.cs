using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

// The mail job: MAIL_* packets fill MailDataManager through PacketManager;
// the mail row, the mail pop-up and the mail list send MAIL_READ_MAIL and MAIL_RECEIVE_REWARDS.
[Collection("Game")]
public class MailTests
{
    public MailTests()
    {
        Harness.NewGame();
        Harness.LoadTables("ItemPro", Harness.Row(5001, "Potion", "Heals", "icon_potion", "c1", 0, 0, 0, 5, 15, 1, 99, 0, 0, 0, 0, 0, 0, 0,
                (int)ItemType.ITEM_TYPE_COMMON, 0, 0, "0", "0", 0, 0, 0, 0, "0"),
            "IntPro", Harness.Row((int)IntProEnum.INT_MAX_MAIL_HOLD_DAY, 7, "mail hold days"));
    }


    // one mail as MAIL_INIT / MAIL_GET_NEW carry it: a player mail (type 0) with title, text and sender
    static void WriteMail(BinaryWriter bw, long id, ReceiveFlag received, params string[] rewards)
    {
        bw.Write(id); bw.Write(0); Harness.WriteString(bw, "");
        bw.Write(TimeManager.GetEpochSyn() - 3600); bw.Write(0); bw.Write((int)received);
        bw.Write(3); Harness.WriteString(bw, "Welcome"); Harness.WriteString(bw, "Here is a gift"); Harness.WriteString(bw, "GM");
        bw.Write(rewards.Length);
        foreach (string reward in rewards) Harness.WriteString(bw, reward);
    }

    static KeyValuePair<Opcodes, BinaryReader> SentOne()
    {
        return Harness.Sent().Single(p => p.Key != Opcodes.KEEP_ALIVE);
    }

    [Fact]
    public void ReadingAMailAndTakingItsAttachment()
    {
        Harness.Receive(Opcodes.MAIL_INIT, bw => { bw.Write(1); WriteMail(bw, 9001L, ReceiveFlag.NOT_RECEIVE, "1-5001|3"); });
        MailData mail = Singleton<UserDataManager>.Instance.mMailDataManager.mMailList.Single();
        Assert.Equal(5001, mail.mRewardDataList.Single().mRewardProId);
        Assert.Equal(3, mail.mRewardDataList.Single().mRewardNum);

        MailReward popup = new GameObject("MailReward").AddComponent<MailReward>();
        MailMananger list = new GameObject("MailMananger").AddComponent<MailMananger>();
        Maildatainfo row = new GameObject("MailRow").AddComponent<Maildatainfo>();
        row.InitMail(mail, list);
        PlayerLoop.Step();
        Assert.Equal("Welcome", row.mMailTitleLab.text);

        UICamera.Click(row.gameObject);
        var read = SentOne();
        Assert.Equal(Opcodes.MAIL_READ_MAIL, read.Key);
        Assert.Equal(new[] { Harness.Crypt(9001L) }, Harness.Fields(read.Value));
        Assert.Equal("Here is a gift", popup.mailDescLab.text);

        UICamera.Click(popup.getRewardBtn);
        var take = SentOne();
        Assert.Equal(Opcodes.MAIL_RECEIVE_REWARDS, take.Key);
        Assert.Equal(new[] { Harness.Crypt(9001L) }, Harness.Fields(take.Value));

        Harness.Receive(Opcodes.MAIL_RECEIVE_REWARDS, bw => bw.Write(9001L));
        Assert.Equal(ReceiveFlag.HAS_RECEIVE, mail.tIsReceive);
        Assert.True(popup.backGetRewardTip.activeSelf);
        Assert.False(popup.getRewardBtn.activeSelf);
    }

    [Fact]
    public void TheMailListTakesTheFirstUntakenAttachmentAndDropsDeletedMail()
    {
        Harness.Receive(Opcodes.MAIL_INIT, bw => { bw.Write(2); WriteMail(bw, 1L, ReceiveFlag.HAS_RECEIVE, "1-5001|1"); WriteMail(bw, 2L, ReceiveFlag.NOT_RECEIVE); });
        Harness.Receive(Opcodes.MAIL_GET_NEW, bw => { bw.Write(1); WriteMail(bw, 3L, ReceiveFlag.NOT_RECEIVE, "1-5001|2"); });
        MailMananger list = new GameObject("MailMananger").AddComponent<MailMananger>();
        list.SeparateData();

        list.GetAllReward(null);
        var take = SentOne();
        Assert.Equal(Opcodes.MAIL_RECEIVE_REWARDS, take.Key);
        Assert.Equal(new[] { Harness.Crypt(3L) }, Harness.Fields(take.Value));

        Harness.Receive(Opcodes.MAIL_DELETE, bw => { bw.Write(1); bw.Write(2L); });
        Assert.Equal(new[] { 1L, 3L }, Singleton<UserDataManager>.Instance.mMailDataManager.mMailList.Select(m => m.tMailId));
    }
}
