using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

// The buildings and idle economy job: the player's buildings come in
// through PacketManager into BuildingDataManager; the upgrade panel shows the next level's cost and
// sends BUILDING_UP_LV once the player confirms.
[Collection("Game")]
public class BuildingTests
{
    public BuildingTests()
    {
        Harness.NewGame();
    }

    // a BuildingPro row: pro id, type, level, endurance, output, output limit factor, wood/mineral/metal (id, count), next pro id, coin cost
    static string Building(int proId, int type, int lv, int endure, int output, int limit, int woodNum, int nextId, int coin)
    {
        return proId + "\t" + type + "\t" + lv + "\t0\t" + endure + "\t1\t" + output + "\t60\t" + limit
            + "\t401\t" + woodNum + "\t402\t0\t403\t0\t" + nextId + "\t0\t" + coin + "\t0\t0\t0\t0\t0\t0\n";
    }

    static string Item(int id)
    {
        return id + "\tItem" + id + "\td\ticon\t1\t0\t0\t0\t0\t0\t0\t99\t0\t0\t0\t0\t0\t0\t0\t9\t50\t0\t1\t1\t0\t0\t0\t0\t0\n";
    }

    static BuildingUpgradeScript OpenUpgrade(int woodNeeded)
    {
        Harness.LoadTables("BuildingPro", Building(11, 1, 1, 5, 50, 8, woodNeeded, 12, 100) + Building(12, 1, 2, 7, 60, 10, 0, 0, 200),
            "ItemPro", Item(401) + Item(402) + Item(403));
        SocialTests.Attrs((int)AttrType.ATTR_LV, 10, (int)AttrType.ATTR_COIN, 500);
        Harness.Receive(Opcodes.BUILDING_SC_INIT, bw => { bw.Write(1); bw.Write(5); bw.Write(11); bw.Write(1); bw.Write(0); });

        BuildingUpgradeScript upgrade = SocialTests.Panel<BuildingUpgradeScript>("BuildingUpgrade");
        PlayerLoop.Step();
        upgrade.Init(Singleton<UserDataManager>.Instance.mBuildingDataManager.mBuildingTypeDataMap[BuildingTypeEnum.BUILDING_TYPE_MINES].tBuildingProID);
        return upgrade;
    }

    [Fact]
    public void GoldMineUpgradeShowsTheCostAndConfirmingSendsBuildingUpLv()
    {
        BuildingUpgradeScript upgrade = OpenUpgrade(0);
        Assert.Equal("100", upgrade.CoinConsumeLab.text);
        Assert.Equal("0/0", upgrade.lumberNumLab.text);
        Assert.True(upgrade.btnEffect.activeSelf);

        UICamera.Click(upgrade.UpgradeBtn);
        PlayerLoop.Step();
        TipsManager tips = GameObject.Find("WindowTips").GetComponent<TipsManager>();
        UICamera.Click(tips.ensureQuitBtn);
        var sent = Harness.Sent().Single();
        Assert.Equal(Opcodes.BUILDING_UP_LV, sent.Key);
        Assert.Equal(new[] { Harness.Crypt(5), Harness.Crypt(0), Harness.Crypt(0), Harness.Crypt(0) }, Harness.Fields(sent.Value));
        UnityEngine.Object.Destroy(upgrade.gameObject);
        UnityEngine.Object.Destroy(tips.gameObject);
        PlayerLoop.Step();
    }

    // the rewards that GET_SC_SHOW_MSG lists (items: id and count pairs), then the GET_BREAD that they came with
    static void CollectBread(params int[] idAndNum)
    {
        Harness.Receive(Opcodes.GET_SC_SHOW_MSG, bw =>
        {
            bw.Write(idAndNum.Length / 2);
            for (int i = 0; i < idAndNum.Length; i += 2)
            {
                bw.Write((int)ObjectTypeEnum.OBJECT_TYPE_ITEM); bw.Write(idAndNum[i]); bw.Write(idAndNum[i + 1]);
                bw.Write(0); bw.Write(0);                  // reward id, no show values
            }
        });
        Harness.Receive(Opcodes.GET_BREAD, bw => { bw.Write(1); bw.Write(1); bw.Write(0); bw.Write(0); });
    }

    [Fact]
    public void FinishedBakeShowsOneRowPerBreadWithTheTotalOfEachCollection()
    {
        Harness.LoadTables("ItemPro", Item(501) + Item(502), "HeroBreadPro", "50\t1\t30\t755\t0\tbread\n",
            "SceneStrPro", "BreadRoom_BreadCount\tx{0}\n");
        FinishBakeManage bake = SocialTests.Panel<FinishBakeManage>("FinishBakePpoView");
        bake.prefab.AddComponent<FinishElem>();   // the row prefab
        PlayerLoop.Step();
        Func<IEnumerable<string>> rows = () => bake.mTemplist.Where(r => r.gameObject.activeSelf)
            .Select(r => r.BreadNameLab.text + " " + r.BreadTraAmountLab.text).OrderBy(t => t);

        CollectBread(501, 1, 501, 2, 502, 1);
        Assert.Equal(new[] { "Item501 x3", "Item502 x1" }, rows());
        CollectBread(501, 5);                     // another stove's bread, collected while the summary is open
        Assert.Equal(new[] { "Item501 x5" }, rows());
    }
}
