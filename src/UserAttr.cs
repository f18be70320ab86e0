/*
 * Stores the player's account fields from login and update packets, plus numeric attributes keyed
 * by AttrType. InitUserInfo reads the full login record and calls GetUserInfo for its four
 * trailing values. ChangeUserInfo reads a shorter update, reuses GetUserInfo and raises a view
 * event when battle power rises. CheckValid creates attributes lazily from downloaded config, and
 * GetAttr and CheckValid first offer the call to a Lua handler.
 */
using UnityEngine;
using System.IO;
using System.Collections.Generic;

using CodeStage.AntiCheat.ObscuredTypes;
using Debug = UnityEngine.Debug;

/// <summary>
/// One attribute value held as an obscured int, with the config entry it was created from.
/// </summary>
[LuaExport]
class UserAttrOne
{
    public ObscuredInt mValue;

    public UserAttrPro mUserAttrPro;
}

[LuaExport]
public class UserAttr
{
    protected LuaHander mhander = null;
    public UserAttr()
    {
        mhander = LuaHander.GetInstance("Data/UserAttrLua", this);
    }
    /// <summary>
    /// Disposes the Lua binding made in the constructor when the object is finalized.
    /// </summary>
    ~UserAttr()
    {
        mhander.Dispose();
    }
    public string tNickName;
    public int tUserId;
    public int tServerId;
    //string,头像Id
    public string tStrRoleHead;

    public int tNowTroopId;

    public int tNowMainHeroId;

    public int tCreateTime;

    public int tOnlineTime;

    public int tLoginUT;

    public int tMaxBattleEffect;
    public int mSrcMaxBattleEffect;
    //玩家的战斗力
    public int tBattleEffect;
    public int mSrcBattleEffect;

    //玩家等级
    public int mSrcLv;

    //玩家体力
    public int mSrcStrength;

    public bool tIsChangeNickName;

    public string tQQ;

    public bool mIsNeedShowVipEnter = false;

    /// <summary>
    /// Holds entries only for types CheckValid has accepted; ResetAttr empties it, and entries are
    /// recreated on the next access.
    /// </summary>
    Dictionary<AttrType, UserAttrOne> mUserAttrList = new Dictionary<AttrType, UserAttrOne>(new EnumComparerAttrType());

    public void SetAttr(AttrType attrType, int value)
    {
        // CheckValid creates the entry on first access; unknown types are ignored.
        if (!CheckValid(attrType)) return;
        mUserAttrList[attrType].mValue = value;
    }

    public int  GetAttr(AttrType attrType)
    {
        int ret;
        if (mhander.UseLua("GetAttr", out ret, attrType)) return ret;
        // Returns -1 when the type has no config entry.
        if (!CheckValid(attrType)) return -1;
        return mUserAttrList[attrType].mValue;

    }

    public void ResetAttr()
    {
        mUserAttrList.Clear();
    }

    private bool CheckValid(AttrType attrType)
    {
        bool ret;
        if (mhander.UseLua("CheckValid", out ret, attrType)) return ret;
        // First access creates the entry with its config. If the config lacks the type, nothing is
        // stored and false is returned, so later calls try again.
        if (!mUserAttrList.ContainsKey(attrType))
        {
            UserAttrOne iUserAttr = new UserAttrOne();
            Dictionary<AttrType, UserAttrPro> mDic = DownLoadDataManager.Instance.userAttrDic;
            if (!mDic.ContainsKey(attrType))
            {
                Debuger.LogError("CheckValid attrPro not found, attrType = " + attrType);
                return false;
            }
            iUserAttr.mUserAttrPro = mDic[attrType];
            mUserAttrList[attrType] = iUserAttr;
        }
        return true;
    }

    /*获得UserInfo*/
    public void GetUserInfo(BinaryReader br)
    {

        // Four trailing fields shared by the login and update packets, read in this order.
        tCreateTime = br.ReadInt32();

        tOnlineTime = br.ReadInt32();

        tLoginUT = br.ReadInt32();

        tMaxBattleEffect = br.ReadInt32();


    }

    /*init UserInfo*/
    public void InitUserInfo(BinaryReader br)
    {
        // Read order must match the login packet exactly, because every read advances the same
        // reader.
        tUserId = br.ReadInt32();
        tNickName = Singleton<PacketManager>.Instance.GetString(br);

        tStrRoleHead = Singleton<PacketManager>.Instance.GetString(br);

        tServerId = br.ReadInt32();

        tNowTroopId = br.ReadInt32();

        tNowMainHeroId = br.ReadInt32();

        tBattleEffect = br.ReadInt32();

        // Setting the previous value equal to the current one means no increase is seen at login.
        mSrcBattleEffect = tBattleEffect;

        Debuger.Log(" UserInfo Init tSrcBattleEffect  : " + mSrcBattleEffect
            + " tBattleEffect : " + tBattleEffect);
        Debuger.Log(" tUserId:" + tUserId, Color.red);
        MyAppflyerWrap.SetRegisterEvent(tUserId);

        //加密key
        Singleton<UserDataManager>.Instance.key = br.ReadInt32();

        Singleton<UserDataManager>.Instance.mLeagueDataManager.tLeagueId = br.ReadInt32();

        Singleton<UserDataManager>.Instance.mLeagueDataManager.tLeagueQuitTime = br.ReadInt32();

        GetUserInfo(br);

        Singleton<UserDataManager>.Instance.mEncryptType = br.ReadInt32();
    }

    /*change UserInfo*/
    public void ChangeUserInfo(BinaryReader br)
    {
        // The previous value is saved before the new one is read. For example, going from 1000 to
        // 1200 sends USER_BATTLE_EFFECT_CHANGE, while going from 1200 to 1100 does not.
        mSrcBattleEffect = tBattleEffect;
        tNickName = Singleton<PacketManager>.Instance.GetString(br);

        tStrRoleHead = Singleton<PacketManager>.Instance.GetString(br);

        tBattleEffect = br.ReadInt32();


        if (mSrcBattleEffect < tBattleEffect)
        {
            Debuger.Log(" UserInfo change mSrcBattleEffect  : " + mSrcBattleEffect
            + " maxBattleEffect : " + tBattleEffect);

            Singleton<PacketManager>.Instance.SendMssgToView(Opcodes.USER_BATTLE_EFFECT_CHANGE, true);//增加战力变化事件
        }

        Singleton<UserDataManager>.Instance.mLeagueDataManager.tLeagueId = br.ReadInt32();

        Singleton<UserDataManager>.Instance.mLeagueDataManager.tLeagueQuitTime = br.ReadInt32();

        // Only a value of 1 counts as true.
        tIsChangeNickName = br.ReadInt32() == 1;
        Debuger.Log("tIsChangeNickName:" + tIsChangeNickName);
        GetUserInfo(br);

    }

    //test
    public void Test(BinaryReader br)
    {

    }
}
