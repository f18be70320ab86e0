using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

// The PVP rooms: the room list (PVPLobby, PVPUI), the two-player
// room (PVPRoom, PVPInfo) and their data, FightRoomDataManager, which the PROROOM_* packets fill;
// and the team battle's room creation pop-up (CreatRoomManager), whose reply fills
// TeamBattleDataManager.
[Collection("Game")]
public class PvpTests
{
    public PvpTests()
    {
        SocialTests.Setup();
        Singleton<UserDataManager>.Instance.mFightRoomDataManager = new FightRoomDataManager();
        Singleton<UserDataManager>.Instance.mUserAttr.tNickName = "Me";
    }

    // one room as FightRoom.ReadFightRoomData reads it
    static void WriteRoom(BinaryWriter bw, int roomId, int ownerId, string name, int needPwd)
    {
        bw.Write(roomId); bw.Write(ownerId); Harness.WriteString(bw, name);
        bw.Write((int)FightRoomStateEnum.FightRoomInit); bw.Write(1000); bw.Write(needPwd);
    }

    // one member as FightRoomUserJoin reads it
    static void WriteUser(BinaryWriter bw, int userId, string name, FightRoomUserStateEnum state)
    {
        bw.Write(userId); Harness.WriteString(bw, name); bw.Write(900); bw.Write((int)state);
    }

    static string[] SentFields(Opcodes opcode)
    {
        var all = Harness.Sent();
        Assert.True(all.Count == 1, string.Join(",", all.Select(a => a.Key)));
        var sent = all[0];
        Assert.Equal(opcode, sent.Key);
        return Harness.Fields(sent.Value);
    }

    static void Close(Component screen)
    {
        UnityEngine.Object.Destroy(screen.gameObject);
        PlayerLoop.Step();
    }

    // The lobby's room list: the server's list shows as rows; a tap on an open room joins it with no
    // password, a tap on a locked one asks for the password and joins with it.
    [Fact]
    public void RoomListShowsTheServersRoomsAndATapJoinsOne()
    {
        PVPLobby lobby = SocialTests.Panel<PVPLobby>("PVPLobby");
        PlayerLoop.Step();

        Harness.Receive(Opcodes.PROROOM_FLUSHT_FIGHT_ROOM, bw => { bw.Write(2); WriteRoom(bw, 11, 21, "Open", 0); WriteRoom(bw, 12, 22, "Locked", 1); });

        List<PVPRoomPrefab> rows = lobby.grid.GetComponentsInChildren<PVPRoomPrefab>().ToList();
        Assert.Equal(new[] { "Open", "Locked" }, rows.Select(r => r.roomNameLabel.text));
        Harness.Sent();
        UICamera.Click(rows[0].gameObject);
        Assert.Equal(new[] { Harness.Crypt(11), Harness.Crypt("") }, SentFields(Opcodes.PROROOM_JOIN_FIGHT_ROOM));
        UICamera.Click(rows[1].gameObject);
        Assert.True(lobby.passwordPart.gameObject.activeSelf);
        lobby.passwordPart.input.value = "abc";
        UICamera.Click(lobby.passwordPart.enterBtn);
        Assert.Equal(new[] { Harness.Crypt(12), Harness.Crypt("abc") }, SentFields(Opcodes.PROROOM_JOIN_FIGHT_ROOM));
        Close(lobby);
    }

    // The other room list screen, open without the lobby: the server's list shows as its rows, and a tap on an
    // open room joins it.
    [Fact]
    public void OtherRoomListShowsTheServersRoomsAndATapJoinsOne()
    {
        PVPUI ui = SocialTests.Panel<PVPUI>("PVPUI");
        PlayerLoop.Step();

        Harness.Receive(Opcodes.PROROOM_FLUSHT_FIGHT_ROOM, bw => { bw.Write(1); WriteRoom(bw, 11, 21, "Open", 0); });

        PVPRoomPrefab row = Assert.Single(ui.grid.GetComponentsInChildren<PVPRoomPrefab>());
        Assert.Equal("Open", row.roomNameLabel.text);
        Harness.Sent();
        UICamera.Click(row.gameObject);
        Assert.Equal(new[] { Harness.Crypt(11), Harness.Crypt("") }, SentFields(Opcodes.PROROOM_JOIN_FIGHT_ROOM));
        Close(ui);
    }

    // The other room list screen: "create" opens the form with the player's name, "create" there
    // sends the room's name and password; the server's reply is the player's room. "Refresh" asks
    // for the list.
    [Fact]
    public void CreateRoomSendsNameAndPasswordAndTheReplyIsThePlayersRoom()
    {
        PVPUI ui = SocialTests.Panel<PVPUI>("PVPUI");
        PlayerLoop.Step();

        UICamera.Click(ui.creatRoomBtn);
        Assert.Equal("Me", ui.creatRoomPart.nameInput.value);
        ui.creatRoomPart.passwordInput.value = "pw";
        UICamera.Click(ui.creatRoomPart.creatBtn);
        Assert.Equal(new[] { Harness.Crypt("Me"), Harness.Crypt("pw") }, SentFields(Opcodes.PROROOM_CREATE_FIGHT_ROOM));
        Assert.False(ui.creatRoomPart.gameObject.activeSelf);
        Harness.Receive(Opcodes.PROROOM_CREATE_FIGHT_ROOM, bw => WriteRoom(bw, 13, 7, "Me", 1));
        Assert.Equal(13, Singleton<UserDataManager>.Instance.mFightRoomDataManager.mNowRoom.iRoomID);

        UICamera.Click(ui.refreshBtn);
        Assert.Empty(SentFields(Opcodes.PROROOM_FLUSHT_FIGHT_ROOM));
        Close(ui);
    }

    static PVPRoom open;

    // room 13 of the given owner with the player (7) and a rival (8), and its screen (a failed test's one closed first)
    static PVPRoom OpenRoom(int ownerId)
    {
        if (open != null) Close(open);
        Harness.Receive(Opcodes.PROROOM_CREATE_FIGHT_ROOM, bw => WriteRoom(bw, 13, ownerId, "Duel", 0));
        Harness.Receive(Opcodes.PROROOM_JOIN_FIGHT_ROOM, bw => WriteUser(bw, 7, "Me", FightRoomUserStateEnum.FightRoomUserReady));
        Harness.Receive(Opcodes.PROROOM_JOIN_FIGHT_ROOM, bw => WriteUser(bw, 8, "Rival", FightRoomUserStateEnum.FightRoomUserReady));
        PVPRoom room = open = SocialTests.Panel<PVPRoom>("PVPRoom");
        PlayerLoop.Step();
        return room;
    }

    // The room shows both members; once both are ready the server's countdown runs and, at its
    // end, the room asks for the fight to begin.
    [Fact]
    public void RoomShowsItsMembersAndTheReadyCountdownBeginsTheFight()
    {
        PVPRoom room = OpenRoom(7);
        Assert.Equal("Me", room.myInfo.nameLabel.text);
        Assert.Equal("Rival", room.heInfo.nameLabel.text);
        Harness.Sent();

        Harness.Receive(Opcodes.PROROOM_FIGHT_ROOM_READY_TIME_INFO, bw => bw.Write(2));
        Assert.Equal("2", room.timeLabel.text);
        for (int second = 0; second < 3; second++) PlayerLoop.Step(1f);
        Assert.Empty(SentFields(Opcodes.PROROOM_FIGHT_BEGIN));
        Close(room);
    }

    // The server's countdown message comes again: the countdown starts over, and its end asks for
    // the fight to begin once.
    [Fact]
    public void RepeatedReadyCountdownBeginsTheFightOnce()
    {
        PVPRoom room = OpenRoom(7);
        Harness.Sent();

        Harness.Receive(Opcodes.PROROOM_FIGHT_ROOM_READY_TIME_INFO, bw => bw.Write(2));
        Harness.Receive(Opcodes.PROROOM_FIGHT_ROOM_READY_TIME_INFO, bw => bw.Write(2));
        for (int second = 0; second < 3; second++) PlayerLoop.Step(1f);
        Assert.Empty(SentFields(Opcodes.PROROOM_FIGHT_BEGIN));
        Close(room);
    }

    // The room's owner kicks the player out: the server's reply empties the player's room, and the
    // player's room screen closes.
    [Fact]
    public void KickedOutOfTheRoomTheRoomScreenCloses()
    {
        PVPRoom room = OpenRoom(8);

        Harness.Receive(Opcodes.PROROOM_QUIT_FIGHT_ROOM, bw => bw.Write(7));

        Assert.Equal(0, Singleton<UserDataManager>.Instance.mFightRoomDataManager.mNowRoom.iRoomID);
        PlayerLoop.Step();
        Assert.True(room == null);
    }

    // The team battle's room creation: the pop-up shows the chosen boss; "create" sends the boss,
    // the password and the power limit (blank is 0), and the server's reply is the player's room.
    [Fact]
    public void TeamRoomCreationSendsTheBossPasswordAndLimit()
    {
        Singleton<UserDataManager>.Instance.mTeamBattleDataManager = new TeamBattleDataManager();
        Harness.LoadTables("TeamBattleBossPro", "1\t30\t25\t0\tDragon\t1000\t1\tdragon\t0\th\tu\ts\tf\tb\td\t1006");
        CreatRoomManager creat = SocialTests.Panel<CreatRoomManager>("CreatRoomPanel");
        PlayerLoop.Step();
        creat.Init(DownLoadDataManager.Instance.mTeamBattleBossProDic[1]);
        Assert.Equal("Dragon", creat.gateName.text);
        Assert.Equal("dragon", creat.mGateSpr.spriteName);

        creat.passWard.value = " 123 ";
        creat.powerLimit.value = " ";
        UICamera.Click(creat.creatRoomBtn);
        Assert.Equal(new[] { Harness.Crypt(1), Harness.Crypt("123"), Harness.Crypt(0) }, SentFields(Opcodes.TEAM_BATTLE_CREATE_ROOM));

        Harness.Receive(Opcodes.TEAM_BATTLE_BATTLE_CREAT_ROOM, bw => { bw.Write(31); Harness.WriteString(bw, "123"); });
        Assert.Equal(31, Singleton<UserDataManager>.Instance.mTeamBattleDataManager.mSelfRoomData.tRoomId);
        Close(creat);
    }
}
