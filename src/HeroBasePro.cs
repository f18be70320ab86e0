/*
 * Holds the fields shared by hero and monster rows; HeroPro and MonsterPro fill them by overriding
 * SetData, which does nothing here. It answers ICard queries with its name, id and description.
 * The icon and every picture name is the mould's tMould string. The audio and picture properties
 * resolve tMouldProId through DownLoadDataManager.mHeroMouldProDic on each read, so the mould
 * table has to be loaded before any of them is used.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using CodeStage.AntiCheat.ObscuredTypes;

/// <summary>
/// 英雄模型属性表，用静态类保存数据，该表格只读取，不做任何操作
/// </summary>
[Serializable]
public class HeroBasePro : IGetKey, IAutoLoad, ICard
{

    public int tId;
    /// <summary>
    /// This is the key into the mould table. It is written by the subclass parsers and read by
    /// every mould-backed property below.
    /// </summary>
    protected int tMouldProId;
    private string tSmallPic;
    private string tBigPic;
    private string tChipPic;
    //名字
    public string tName;
    public short tScale;
    /// <summary>
    /// 是否是主角
    /// </summary>
    public bool tIfMainHero;
    /// <summary>
    /// 职业
    /// </summary>
    public int tProfession;
    /// <summary>
    /// 级数
    /// </summary>
    public ObscuredInt tGrade;
    /// <summary>
    /// 建议盗贼前两项捐0，
    /// 先盗贼：用于每级固定属性值的降低遍历。renwu_initial表读取的各项数值乘以[100-（level_rate*比例（1/10/100/1000））]/100，比如level_rate=23就是用的比例1000，变成97.7%
    /// </summary>
    public short tEnvironment;
    /// <summary>
    /// 碎片Id
    /// </summary>
    public int tDebrisProID;
    /// <summary>
    /// 精华
    /// </summary>
    public int tEssenceProId;
    /// <summary>
    /// 攻击间隔
    /// </summary>
    public ObscuredFloat tTime;
    /// <summary>
    /// 攻击范围
    /// </summary>
    public ObscuredInt tScope;
    /// <summary>
    /// 攻击距离
    /// </summary>
    public ObscuredInt tDistance;
    /// <summary>
    /// 移动速度
    /// </summary>
    public ObscuredFloat tSpeed;

    /// <summary>
    /// 物理 伤害转伤害类型直接取伤害(dmg字段)中低地位的值 1默认物理 2魔法 3 治疗
    /// </summary>
    public int tAttack01;

    /// <summary>
    /// 魔法
    /// </summary>
    public int tAttack02;

    /// <summary>
    /// 剩余属性可分配次数
    /// </summary>
    public short tAllotCount;

    /// <summary>
    /// 每升一级，剩余属性分配的次数
    /// </summary>
    public short tAllotLevelCount;

    /// <summary>
    /// 技巧加成因子
    /// </summary>
    public int tManualFactor;

    /// <summary>
    /// 力量加成因子
    /// </summary>
    public int tPowerFactor;

    /// <summary>
    /// 敏捷因子
    /// </summary>
    public int tAgilityFactor;

    /// <summary>
    /// 心智加成因子
    /// </summary>
    public int tMentalityFactor;

    /// <summary>
    /// 耐力因子
    /// </summary>
    public int tEnduranceFactor;

    /// <summary>
    /// HeroPro fills tSkillsList with seven ids. MonsterPro fills it with six ids and fills
    /// tSkillsCDList with the matching six cooldowns.
    /// </summary>
    public List<int> tSkillsList;
    public List<int> tSkillsCDList;

    //psa_attid|value
    public List<int> tStrGift = new List<int>();

    public ObscuredFloat tColliderHeight;
    public ObscuredFloat tColliderWidth;
    /// <summary>
    /// Both subclasses store this column in thousandths, so a cell of 1000 becomes 1.0.
    /// </summary>
    public float tBuffEffectScale;
    public short tFightPosX;
    /// <summary>
    /// HerodialoguePro
    /// </summary>
    public int tDialogueID;

    public string tHeroDesc;

    public int tStarMapId;

    public short tSex;

    public byte tShow;



    public int tLvAttId;
    //是否显示在收集
    public bool tShowInIllustrations;
    //持久化BUFF
    public List<int> tBuffForeverList = new List<int>();

    //突破相关

    public int tBreakThroughId;
    public int tBreakSkillDesc;
    public int tColorLimit;

    /// <summary>
    /// HeroPro writes keys 11 to 22 here, each cell divided by 1000.
    /// </summary>
    public Dictionary<int, float> mAttMap = new Dictionary<int, float>();

    public HeroMouldPro tMouldPro
    {
        get
        {
            // The lookup is repeated on every access rather than cached, so it always reflects the
            // current contents of mHeroMouldProDic.
            return GlobalCommonFunc.GetValue<int, HeroMouldPro>(DownLoadDataManager.Instance.mHeroMouldProDic, tMouldProId, true);
        }       
    }

    public List<int> tSpeek
    {
        get
        {
            return tMouldPro.tSpeekAudio;
        }
    }
	/// <summary>
	/// 死亡音效包
	/// </summary>
	public int tDeathAudio
	{
		get
		{
			return tMouldPro.tDeadAudio;
		}
    }

    /// <summary>
    /// 技能攻击音效
    /// </summary>
    public List<int> tAttackAudio01
    {
        get
        {
            return tMouldPro.tAttackAudio01;
        }
    }

    /// <summary>
    /// 连击攻击音效
    /// </summary>
    public List<int> tAttackAudio02
    {
        get
        {
            return tMouldPro.tAttackAudio02;
        }
    }

    /// <summary>
    /// 黑修
    /// </summary>
    public List<int> tHeixiuAudio
    {
        get
        {
            return tMouldPro.tHeixiuAudio;
        }
    }

    /// <summary>
    /// 施法音效
    /// </summary>
    public List<int> tSpAudio
    {
        get
        {
            return tMouldPro.tSpAudio;
        }
    }

    public HeroBasePro()
    {

    }


    /// <summary>
    /// 实现IGetKey的接口
    /// </summary>
    /// <returns></returns>
    public object GetKey()
    {
        return tId;
    }

    /// <summary>
    /// Hero and monster records both report the hero object type.
    /// </summary>
    public ObjectTypeEnum GetObjectType()
    {
        return ObjectTypeEnum.OBJECT_TYPE_HERO;
    }

    public string GetName()
    {
        return tName;
    }

    public int GetProID()
    {
        return tId;
    }

    public string GetDesc()
    {
        return tHeroDesc;
    }

    public string GetIcon()
    {
        // GetIcon, ModelName, SmallPic, BigPic and ChipPic all return the same mould string.
        return tMouldPro.tMould;
    }

    public string GetBoundIcon()
    {
        // Records of this type report no bound icon and a sell price of 0.
        return string.Empty;
    }

    public int GetSellMoney()
    {
        return 0;
    }

    public string ModelName
    {
        get
        {
            return tMouldPro.tMould;
        }
    }

    public string SmallPic
    {
        get
        {
            return tMouldPro.tMould;
        }
    }

    public string BigPic
    {
        get
        {
            return tMouldPro.tMould;
        }
    }

    public string ChipPic
    {
        get
        {
            return tMouldPro.tMould;
        }
    }

    /// <summary>
    /// The base version does nothing; each subclass override reads its own column layout.
    /// </summary>
    public virtual void SetData(string text)
    {

    }
}
