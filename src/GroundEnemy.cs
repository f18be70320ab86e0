/*
 * Fills one enemy slot in the dungeon scene from gate info. Init looks up the monster config for
 * the icon, sets the frame and head sprites, and shows the boss marker for bosses. InitClear
 * blanks the slot.
 */
using UnityEngine;

/// <summary>
/// 副本场景敌人
/// </summary>
public class GroundEnemy : HotFixBridge
{
    public UISprite heroColor;
    public UISprite heroHead;
    public UISprite boosSpr;

    public void Init(CommonGateInfo mGateInfo)
    {
        if (UseLua("Init", mGateInfo))
        {
            return;
        }

        int monsterId = mGateInfo.monsterId;
        MonsterPro mMonsterPro = MonsterProDicExtract.GetMonsterValue(DownLoadDataManager.Instance.monsterDic, monsterId);
        if(mMonsterPro==null)
        {
            Debuger.LogError("monsterDic do not has key:"+ mGateInfo.monsterId);
        }
        // Init only turns the marker on, so a reused slot keeps it until InitClear hides it.
        if (mGateInfo.isBoss)
        {
            boosSpr.gameObject.SetActive(true);
        }

        KitBagAtlasManager.SetSprite(heroColor, mGateInfo.monsterFrame);
        KitBagAtlasManager.SetSprite(heroHead, mMonsterPro.GetIcon());
    }

    public void InitClear()
    {
        if (UseLua("InitClear"))
        {
            return;
        }
        
        heroColor.spriteName = string.Empty;
        heroHead.spriteName = string.Empty;
        boosSpr.gameObject.SetActive(false);
    }
}
