using System;
using UnityEngine;
using Xunit;

// The first scripted fight: once the new role is made, the server
// enters the lobby with the guide's first step pending; when that step's custom fight is 1, the
// program goes to the Fight scene with the FIRST_FIGHT battle type instead of the lobby.
[Collection("Game")]
public class FirstFightTests
{
    [Fact]
    public void EnteringTheLobbyWithTheFirstFightsGuidePendingLoadsTheFightAsFirstFight()
    {
        Harness.NewGame();
        GlobalModule.Instance.currentScene = "CreatCharacter";
        // guide 1: custom fight 1, the scripted first fight
        Harness.LoadTables("GuidePro", Harness.Row(1, 1, 0, 0, 0, 1, 0, 0, 0, 1, 0));
        Harness.Receive(Opcodes.GUIDE_TRIGGER, bw => bw.Write(1));

        Harness.Receive(Opcodes.USER_ENTER_LOBBY, null);

        Assert.Equal("Fight", GlobalModule.Instance.currentScene);
        Assert.Equal(BattleType.FIRST_FIGHT, Singleton<UserDataManager>.Instance.mBattleDataManager.mBattleType);
        PlayerLoop.Step(); // the loading scene comes in
    }
}
