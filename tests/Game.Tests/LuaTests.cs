// The hot-fix Lua job: in asset-down mode a script calls the game's classes through the bindings and overrides a HotFixBridge method.
using System;
using System.IO;
using LuaInterface;
using UnityEngine;
using Xunit;

[Collection("Game")]
public class LuaTests : IDisposable
{
    readonly string dir = Path.Combine(Path.GetTempPath(), "LuaTests-" + Guid.NewGuid().ToString("N"));
    readonly System.Collections.Generic.List<GameObject> made = new System.Collections.Generic.List<GameObject>();

    public LuaTests()
    {
        Directory.CreateDirectory(Path.Combine(dir, "HotFixAssets", "lua", "logic"));
        Environment.SetEnvironmentVariable("GAME_PERSISTENT_DATA", dir);
        Config.Instance.jsConfig.isTestAssetDown = true;
        LuaScriptMgr.Instance.Init();
    }

    public void Dispose()
    {
        foreach (GameObject go in made) UnityEngine.Object.DestroyImmediate(go);
        LuaScriptMgr.Instance.Destroy();
        Config.Instance = null;
    }

    [Fact]
    public void ScriptCallsBoundClassesAndOverridesAHotFixBridgeMethod()
    {
        File.WriteAllText(Path.Combine(dir, "HotFixAssets", "lua", "logic", "Gift_Lua.lua"), @"
parsed = StringParse.StringToInt('42')
reward = RewardGoodPro.New()
reward.mRewardNum = reward.mRewardNum + 5
ok, err = pcall(StringParse.StringToInt, {})
Gift_Lua = {}
function Gift_Lua.new()
  return { Init = function(self, giftID) shown = giftID .. ' ' .. self.hotFixBridge.logicClassName return true end }
end");
        GameObject go = new GameObject("gift");
        go.SetActive(false);
        Gift gift = go.AddComponent<Gift>();
        gift.isUseLua = true;  // the prefab's serialized useLua
        go.SetActive(true);    // Awake runs logic/Gift_Lua and makes the Lua instance
        gift.Init(7);          // the C# body would look up a gift table that is not loaded

        object[] r = LuaScriptMgr.Instance.DoString("return parsed, reward, ok, err, shown");
        Assert.Equal(42.0, r[0]);
        Assert.Equal(5, ((RewardGoodPro)r[1]).mRewardNum);
        Assert.False((bool)r[2]);
        Assert.Contains("bad argument #1 (string expected, got table)", (string)r[3]);
        Assert.Equal("7 Gift_Lua", r[4]);
        UnityEngine.Object.DestroyImmediate(go);
    }

    [Fact]
    public void AnExceptionInABoundMethodComesBackAsALuaError()
    {
        LuaException e = Assert.Throws<LuaException>(() => LuaScriptMgr.Instance.DoString("StringParse.StringToInt('x')"));
        Assert.Contains("Parse x to int error!", e.Message);
    }

    [Fact]
    public void AScriptGetsAFloatArrayFromLuaFactoryGetArray()
    {
        object[] r = LuaScriptMgr.Instance.DoString("return LuaFactory.GetArray(1.5, 2.5)");
        Assert.Equal(new[] { 1.5f, 2.5f }, (float[])r[0]);
    }

    [Fact]
    public void ASecondGlobalModuleGoesAloneAndLeavesTheFirstDrivingLua()
    {
        Harness.NewGame();
        GlobalModule first = GlobalModule.Instance;
        LuaScriptMgr.Instance.DoString("kept = 42");

        new GameObject("GlobalModule").AddComponent<GlobalModule>();  // the Ini scene's object once more
        PlayerLoop.Step();                                            // its Destroy(this) from Awake runs at the frame's end

        Assert.Same(first, GlobalModule.Instance);
        Assert.Equal(42.0, LuaScriptMgr.Instance.DoString("return kept")[0]);
    }

    // a script override gets every argument of the method it stands in for, and runs once
    [Fact]
    public void AScriptOverrideRunsOnceAndGetsEachArgumentOfItsMethod()
    {
        GameObject panel = new GameObject("exchange");
        panel.SetActive(false);
        ExchengSoulMan parent = panel.AddComponent<ExchengSoulMan>();
        Overridden<ExchangeGetIcon>("InitHero = function(self, click, heroId, isInBag, parent) calls = (calls or 0) + 1 got = parent return true end")
            .InitHero(null, 5, true, parent);
        Overridden<FightBuffPrefab>("InitBuff = function(self, name, isDown) shown = tostring(name) .. ' ' .. tostring(isDown) return true end")
            .InitBuff("buff_attack", true);
        Overridden<HerosOfBagSmall>("Init = function(self, heroes, index, click) row = index return true end")
            .Init(new System.Collections.Generic.List<HeroData>(), 2, null);

        object[] r = LuaScriptMgr.Instance.DoString("return calls, got, shown, row");
        Assert.Equal(1.0, r[0]);
        Assert.Same(parent, r[1]);
        Assert.Equal("buff_attack true", r[2]);
        Assert.Equal(2.0, r[3]);
        UnityEngine.Object.DestroyImmediate(panel);
    }

    // the data managers' script (logic/Data/HJQDataManagerLua) overriding BattleDataManager.SetFightTeam, and a
    // method of this class, gets each of the method's arguments on its own after the object
    [Fact]
    public void ADataManagerScriptOverrideGetsEachArgumentOfItsMethod()
    {
        Directory.CreateDirectory(Path.Combine(dir, "HotFixAssets", "lua", "logic", "Data"));
        File.WriteAllText(Path.Combine(dir, "HotFixAssets", "lua", "logic", "Data", "HJQDataManagerLua.lua"), @"
HJQDataManagerLua = {}
function HJQDataManagerLua.new()
  return {
    BattleDataManager_SetFightTeam = function(self, cls, camp, teams, personType, headers, userId) team = tostring(personType) .. ' ' .. tostring(userId) end,
    LuaTests_ADataManagerScriptOverrideGetsEachArgumentOfItsMethod = function(self, cls, a, b) got = tostring(a) .. ' ' .. tostring(b) end }
end");
        UserDataManager data = Singleton<UserDataManager>.Instance;
        LuaHander kept = data.mHJQLuaHander;
        data.mHJQLuaHander = LuaHander.GetInstance("Data/HJQDataManagerLua", data);
        try
        {
            Assert.Null(new BattleDataManager().SetFightTeam(null, null, PersonTypeEnum.MONSTER, null, 42));
            Assert.True(data.mHJQLuaHander.TryCallLuaOverrideFunVoid(this, 5, "five"));
        }
        finally { data.mHJQLuaHander = kept; }

        object[] r = LuaScriptMgr.Instance.DoString("return team, got");
        Assert.Equal("2 42", r[0]);
        Assert.Equal("5 five", r[1]);
    }

    // a component of type T whose script logic/T_Lua holds the one function given
    T Overridden<T>(string function) where T : HotFixBridge
    {
        string name = typeof(T).Name;
        File.WriteAllText(Path.Combine(dir, "HotFixAssets", "lua", "logic", name + "_Lua.lua"),
            name + "_Lua = {}\nfunction " + name + "_Lua.new()\n  return { " + function + " }\nend");
        GameObject go = new GameObject(name);
        go.SetActive(false);
        T component = go.AddComponent<T>();
        component.isUseLua = true;
        go.SetActive(true);
        made.Add(go);
        return component;
    }

    [Fact]
    public void AScriptFindsAnEntryOfAnIntKeyedDictionaryByANumber()
    {
        object[] r = LuaScriptMgr.Instance.DoString(@"
d = DictionaryHelper.MakeDictionary('int', 'string')
DictionaryHelper.Add(d, 3, 'three', 'int')
return DictionaryHelper.GetDicValue(d, 3)");
        Assert.Equal("three", r[0]);
    }
}
