using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

// The team battle: in the TeamBattle scene the play manager builds
// the dice board (TeamBttleMap) and the players' rows (TeamBattleUiManager) from what the server's
// TEAM_BATTLE_* packets put in TeamBattleDataManager; the dice button sends TEAM_BATTLE_DICE and
// the server's move event walks the figure.
[Collection("Game")]
public class TeamBattleTests
{
    // an occupied seat of the team room (seat 1 the leader), as ChangeTeamRoomSeat reads it
    static void WriteSeat(BinaryWriter bw, int seatId, int userId, string name, int life)
    {
        bw.Write(seatId); bw.Write((int)TeamRoomStatus.TeamRoomStatusReady);
        bw.Write(userId); Harness.WriteString(bw, name); bw.Write(900); bw.Write(seatId == 1 ? 1 : 0);
        bw.Write(0); Harness.WriteString(bw, ""); bw.Write(30); Harness.WriteString(bw, "head_1");
        bw.Write(1);                                   // star
        bw.Write(0); bw.Write(0);                      // not left, leave status
        bw.Write(life);
    }

    // a board of four cells (start, fight, question, boss), boss 1 with its music, and the room's seats
    static void EnterBoard(Action<BinaryWriter> seats)
    {
        SocialTests.Setup();
        Singleton<UserDataManager>.Instance.mTeamBattleDataManager = new TeamBattleDataManager();
        Harness.LoadTables(
            "HeroStarsPro", Harness.Row(1, 100, "b", 0, 0, 0, 0, 0, 0, "star_1", "one star", 0),
            "AudioClipPro", Harness.Row(1006, "bg", 0, 0, 0, 0, 0, 1000, "t"),
            "TeamBattleBossPro", Harness.Row(1, 30, 30, 0, "Dragon", 1000, 1, "dragon", 0, "h", "u", "s", "f", "b", "d", 1006),
            "TeamBattleEventPro", string.Join("\n",
                Harness.Row(1, 1, 0, 1, 0, "kaishi", 0, 0, "m1"), Harness.Row(2, 1, 0, 2, 0, "zhandou", 0, 0, "m2"),
                Harness.Row(3, 1, 0, 9, 0, "dati", 0, 0, "m3"), Harness.Row(4, 1, 0, 16, 0, "BOSS", 0, 0, "m4")));
        Harness.Receive(Opcodes.TEAM_BATTLE_ROOM_INIT, seats);
        Harness.Receive(Opcodes.TEAM_BATTLE_EVENT_PRO, bw => { bw.Write(4); foreach (int id in new[] { 1, 2, 3, 4 }) bw.Write(id); });
        Harness.Receive(Opcodes.TEAM_BATTLE_SC_BOS_INIT, bw => bw.Write(1));
        Harness.Receive(Opcodes.TEAM_BATTLE_DICE_INIT, bw => bw.Write(3));
    }

    static TeamBattlePlayManager open;

    // the TeamBattle scene's play manager, with the board and the UI it holds (a failed test's one closed first)
    static TeamBattlePlayManager OpenScene()
    {
        if (open != null) Close(open);
        TeamBattlePlayManager play = open = new GameObject("TeamBattlePlayManager").AddComponent<TeamBattlePlayManager>();
        play.transform.parent = PopViewManager.Instance.transform;
        PlayerLoop.Step();
        return play;
    }

    static void Close(Component screen)
    {
        UnityEngine.Object.Destroy(screen.gameObject);
        PlayerLoop.Step();
    }

    [Fact]
    public void BoardShowsTheServersCellsAndSeatsAndTheDiceSendsItsRequest()
    {
        EnterBoard(bw => { bw.Write(2); WriteSeat(bw, 1, 7, "Me", 5); WriteSeat(bw, 2, 8, "Mate", 3); });
        TeamBattlePlayManager play = OpenScene();

        // the board's cells are the event list's seats; each player has a row and a figure
        List<GameObject> cells = play.mTeamBttleMap.allCellParent.transform.Cast<Transform>().Select(t => t.gameObject).Where(g => g.activeSelf).ToList();
        Assert.Equal(new[] { 1, 2, 9, 16 }, cells.Select(c => c.GetComponent<TeamBatCell>().seatId));
        List<TeamBatPlayerInfo> rows = play.mUiManager.mPlayerGrid.GetComponentsInChildren<TeamBatPlayerInfo>().ToList();
        Assert.Equal(new[] { "Me", "Mate" }, rows.Select(r => r.nameLab.text));
        Assert.Equal("SiceNum03", play.mUiManager.siceSpr.spriteName);
        Harness.Sent();

        UICamera.Click(play.mUiManager.siceBtn);
        Assert.Equal(Opcodes.TEAM_BATTLE_DICE, Harness.Sent().Single().Key);

        // the server's move: seat 1 goes two steps on, and the own figure walks there
        Harness.Receive(Opcodes.TEAM_BATTLE_MOVE_EVENT, bw => { bw.Write(1); bw.Write(2); });
        TeamPlayer me = play.mTeamBttleMap.playerParent.GetComponentsInChildren<TeamPlayer>().Single(p => p.teamRoomSeat.tUserId == 7);
        Assert.Equal(2, me.stopSeat);
        Close(play);
    }

    // Seat 2 of three was left empty in the room (its player left before the start). A life change
    // on the board (the mate's life synced, then the event's end) refreshes the players' rows: each
    // row keeps its player, as the rows were built for the occupied seats only.
    [Fact]
    public void LifeChangeRefreshesTheRowsOfTheOccupiedSeatsPastAnEmptyOne()
    {
        EnterBoard(bw =>
        {
            bw.Write(3);
            WriteSeat(bw, 1, 7, "Me", 5);
            bw.Write(2); bw.Write((int)TeamRoomStatus.TeamRoomStatusNoUser);
            WriteSeat(bw, 3, 8, "Mate", 3);
        });
        TeamBattlePlayManager play = OpenScene();

        Harness.Receive(Opcodes.TEAM_BATTLE_INSPIRE_SYNC_LIFE, bw => { bw.Write(3); bw.Write(1); });
        Harness.Receive(Opcodes.TEAM_BATTLE_FINISH_LIFE_CHANGE, null);

        List<TeamBatPlayerInfo> rows = play.mUiManager.mPlayerGrid.GetComponentsInChildren<TeamBatPlayerInfo>().ToList();
        Assert.Equal(new[] { "Me", "Mate" }, rows.Select(r => r.nameLab.text));
        Assert.Equal("1", rows[1].lifeLab.text);
        Close(play);
    }

    // the board of EnterBoard with the own seat only, at a quiz (right answer 1) under autoplay,
    // with the scene open and its requests so far read
    static TeamBattlePlayManager OpenQuizUnderAutoplay()
    {
        EnterBoard(bw => { bw.Write(1); WriteSeat(bw, 1, 7, "Me", 5); });
        Harness.Receive(Opcodes.TEAM_BATTLE_QUESTION_INIT, bw =>
        {
            foreach (string text in new[] { "Q", "A", "B", "C" }) Harness.WriteString(bw, text);
            bw.Write(1);
        });
        Harness.Receive(Opcodes.TEAM_BATTLE_ACTION_TYPE, bw => bw.Write((int)TeamBattleActionTypeEnum.TeamBattleActionTypeEnumAnswer));
        Singleton<UserDataManager>.Instance.mBattleDataManager.isBotting = true;
        TeamBattlePlayManager play = OpenScene();
        Harness.Sent();
        return play;
    }

    // Under autoplay the quiz answers itself after a second; a tap on a choice before then is the
    // question's one answer.
    [Fact]
    public void ATappedAnswerUnderAutoplayIsTheQuestionsOnlyAnswer()
    {
        TeamBattlePlayManager play = OpenQuizUnderAutoplay();

        UICamera.Click(play.mEventManager.mTeamBtAnswerEve.toggle2.gameObject);
        for (int second = 0; second < 2; second++) PlayerLoop.Step(1f);

        List<KeyValuePair<Opcodes, BinaryReader>> answers = Harness.Sent().Where(p => p.Key == Opcodes.TEAM_BATTLE_ANSWER).ToList();
        Assert.Equal(new[] { Harness.Crypt(2) }, answers.Select(p => Harness.Fields(p.Value).Single()).ToArray());
        Singleton<UserDataManager>.Instance.mBattleDataManager.isBotting = false;
        Close(play);
    }

    // Under autoplay, the quiz's result closed by hand: autoplay goes on to the next action (the
    // dice, a second later).
    [Fact]
    public void QuizResultClosedByHandUnderAutoplayGoesOnToTheDice()
    {
        TeamBattlePlayManager play = OpenQuizUnderAutoplay();
        PlayerLoop.Step(1f);   // the auto-answer
        Harness.Sent();

        Harness.Receive(Opcodes.TEAM_BATTLE_ANSWER_MSG, bw => { bw.Write(0); bw.Write(1); });
        Harness.Receive(Opcodes.TEAM_BATTLE_ACTION_TYPE, bw => bw.Write((int)TeamBattleActionTypeEnum.TeamBattleActionTypeEnumDice));
        Harness.Receive(Opcodes.TEAM_BATTLE_ANSWER, null);
        UICamera.Click(play.mEventManager.mTeamBtAnswerEve.closeBtn);
        for (int second = 0; second < 2; second++) PlayerLoop.Step(1f);

        Assert.Contains(Opcodes.TEAM_BATTLE_DICE, Harness.Sent().Select(p => p.Key));
        Singleton<UserDataManager>.Instance.mBattleDataManager.isBotting = false;
        Close(play);
    }

    // The board was built with seats 1 and 2; a seat change then fills seat 3. The board adds a
    // figure for the newly seated player instead of looking up one that was never made.
    [Fact]
    public void SeatChangeFillingANewSeatAddsItsFigure()
    {
        EnterBoard(bw => { bw.Write(2); WriteSeat(bw, 1, 7, "Me", 5); WriteSeat(bw, 2, 8, "Mate", 3); });
        TeamBattlePlayManager play = OpenScene();

        Harness.Receive(Opcodes.TEAM_BATTLE_ROOM_SEAT_CHANGE, bw => { bw.Write(1); WriteSeat(bw, 3, 9, "New", 4); });

        List<TeamPlayer> figures = play.mTeamBttleMap.playerParent.GetComponentsInChildren<TeamPlayer>().ToList();
        Assert.Equal(new[] { 7, 8, 9 }, figures.Select(f => f.teamRoomSeat.tUserId).OrderBy(id => id));
        Close(play);
    }

    // The team battle lobby opened outside a bonus window (TEAM_BATTLE_SC_DOUBLE_TIME gave none):
    // when the once-a-second poll finds a window started, the stage rows are rebuilt with the
    // doubled-reward mark.
    [Fact]
    public void LobbyStageRowsShowTheDoubleMarkOnceTheBonusWindowStarts()
    {
        SocialTests.Setup();
        Singleton<UserDataManager>.Instance.mTeamBattleDataManager = new TeamBattleDataManager();
        Harness.LoadTables("TeamBattleBossPro", Harness.Row(1, 0, 0, 0, "Dragon", 1000, 1, "dragon", 0, "h", "u", "s", "f", "b", "d", 1006),
            "FunctionSpecialPro", Harness.Row((int)FuncSpecialType.HideNoOpenFuncBtn, 0),
            "IntPro", Harness.Row((int)IntProEnum.INT_TEAM_BATTLE_ATK_FREE_TIMES, 3, "free tries"));
        SocialTests.Attrs((int)AttrType.ATTR_LV, 10);
        Harness.Receive(Opcodes.TEAM_BATTLE_SC_DOUBLE_TIME, bw => { bw.Write(0); Harness.WriteString(bw, ""); });
        Lobby lobby = new GameObject("Lobby").AddComponent<Lobby>();
        TeamBattleManager manager = SocialTests.Panel<TeamBattleManager>("TeamBattlePanel");
        // the stage list and the room list each sit in their scroll view, as in the prefab
        foreach (UIWrapContent wrap in new[] { manager.allWrapNormal, manager.nowWrap })
        {
            UIScrollView scroll = SocialTests.Panel<UIScrollView>("Scroll");
            scroll.transform.parent = manager.transform;
            wrap.transform.parent = scroll.transform;
        }
        PlayerLoop.Step();
        TeamBatItem row = manager.allWrapNormal.GetComponentsInChildren<TeamBatItem>().Single();
        Assert.False(row.doubleSpr.activeSelf);

        int now = TimeManager.GetEpochSyn();
        Harness.Receive(Opcodes.TEAM_BATTLE_SC_DOUBLE_TIME, bw => { bw.Write(1); bw.Write(now - 10); bw.Write(now + 100); Harness.WriteString(bw, "x2"); });
        PlayerLoop.Step(1f);

        Assert.True(row.doubleSpr.activeSelf);
        Close(manager);
        Close(lobby);
    }
}
