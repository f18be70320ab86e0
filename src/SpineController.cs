/*
 * Drives a Spine skeleton on the same GameObject for fight heroes and skill effects: it plays
 * animations on track 0, applies equipment skins, and sets speed, alpha, color and render order.
 * It also plays voice or effect audio. Either InitSpine overload records whether the object is a
 * person or an effect, which chooses PlayAudio's branch, and marks the skeleton as a fight
 * skeleton. Many methods first pass the call to UseLua under their own name and skip the C# body
 * when it returns true. skeletonAnimation must be assigned before Start, which hooks track start
 * and end events to AnimationStart and AnimationEnd.
 */
using System.Collections.Generic;
using UnityEngine;
using Spine.Unity;
using Spine;
using System;

[LuaExport]
public class SpineController:FightEffectBase
{
    //动画
    public SkeletonAnimation skeletonAnimation;
	//开始回调
	public System.Action<string> AnimationStart = null;
	//结束回调
	public System.Action<string> AnimationEnd = null;
	//spine类型
	private SpineType spineType;
    //是否是自己人物
    private bool isSelfHero = true;
    //背包装备Dic
    [HideInInspector]
    public Dictionary<int, EquipData> mBagEquipDataDic = new Dictionary<int, EquipData>();
    //英雄穿上装备Dic
    [HideInInspector]
    public Dictionary<int, HeroWearEquip> mHeroWearEquipDic = new Dictionary<int, HeroWearEquip>();

	//播放音乐函数命名
	private string playAudioStr = "PlayAudio";
	/// <summary>
	/// Names handed to UseLua by PlaySpAudio and PlayAudio, so Lua can take over those calls.
	/// </summary>
	private string playSpAudioStr = "PlaySpAudio";

    /// <summary>
    /// Needs skeletonAnimation already set, through InitSpineController or the inspector; otherwise
    /// hooking the state events fails here.
    /// </summary>
    protected override void Start ()
	{
		skeletonAnimation.state.Start += StateStart;
		skeletonAnimation.state.End += StateEnd;
	}

    /// <summary>
    /// 初始化Spine控制器
    /// </summary>
    public void InitSpineController()
    {
        // Takes the SkeletonAnimation from this GameObject, so the component must sit on the same
        // object.
        skeletonAnimation = GetComponent<SkeletonAnimation>();
    }

    /// <summary>
    /// 初始化英雄
    /// </summary>
    public void InitSpine(HeroBasePro heroBasePro)
    {
		if (UseLua("InitSpine",heroBasePro))
		{
			return;
		}
        mRenderer = GetComponent<Renderer>();
        // PERSON makes PlayAudio use the hero's speech list.
        spineType = SpineType.PERSON;
        this.heroBasePro = heroBasePro;
        IsFightSpine();
    }

    /// <summary>
    /// 初始化技能特效
    /// </summary>
    public void InitSpine(SkillEffectPro skillEffectPro)
    {
		if (UseLua("InitSpine",skillEffectPro))
		{
			return;
		}
        mRenderer = GetComponent<Renderer>();
        // EFFECT makes PlayAudio use the effect's audio list.
        spineType = SpineType.EFFECT;
        effectPro = skillEffectPro;
        IsFightSpine();
    }

    private void Event(Spine.AnimationState state, int trackIndex, Spine.Event e)
    {
        Debug.Log(trackIndex + " " + state.GetCurrent(trackIndex) + ": event " + e + ", " + e.Int);
    }

	private void StateStart (Spine.AnimationState state, int trackIndex)
	{
		// Both state callbacks report the animation on track 0, whatever trackIndex fired the
		// event.
		if (UseLua("StateStart",state,trackIndex))
		{
			return;
		}
		if (AnimationStart!=null)
		{
			AnimationStart(state.GetCurrent(0).ToString());
		}
	}

	private void StateEnd (Spine.AnimationState state, int trackIndex)
	{
		if (UseLua("StateEnd",state,trackIndex))
		{
			return;
		}
		if (AnimationEnd!=null)
		{
			AnimationEnd(state.GetCurrent(0).ToString());
		}
	}

	public void PlayAnimation (bool iBreak,string name, bool loop = true)
    {
		if (UseLua("PlayAnimation",iBreak,name,loop))
		{
			return;
		}
		// An unknown animation name returns without changing the current animation.
		Spine.Animation animationEntry = skeletonAnimation.state.Data.skeletonData.FindAnimation(name);
		if (animationEntry==null)
		{
			return;
		}
        // The default mix is changed on the state's Data, so the new value also applies to later
        // animation changes until it is set again.
        float mix = skeletonAnimation.state.Data.defaultMix;

		// When iBreak is true, the animation replaces track 0 at once, and a positive default mix
		// is first set to -1. When it is false, the animation is queued after the current one with
		// zero delay, and a negative mix is set back to 0.2 seconds. For example, a break call
		// followed by a queued call moves the mix from -1 back to 0.2.
		if (iBreak)
        {
		    if (mix > 0) {
				skeletonAnimation.state.Data.defaultMix = -1;
		    }
			skeletonAnimation.state.SetAnimation(0,name,loop);
		}
		else
        {
		    if (mix < 0) {
				skeletonAnimation.state.Data.defaultMix = 0.2f;
		    }
			skeletonAnimation.state.AddAnimation(0,name,loop, 0f);
		}
	}

    /// <summary>
    /// 人形模型换装
    /// </summary>
    public void SkinOfPerson()
    {
		if (UseLua("SkinOfPerson"))
		{
			return;
		}
        if (heroData == null)
        {
            return;
        }

        // Resets slots to the setup pose before equipment attachments are applied, so attachments
        // from earlier equipment do not remain.
        skeletonAnimation.skeleton.SetToSetupPose();

        // Own heroes read worn equipment and bag items from the global user data. Other heroes
        // read them from mHeroWearEquipDic and mBagEquipDataDic, which must be filled before this
        // is called.
        if (IsSelfHero)
        {
            if (Singleton<UserDataManager>.Instance.mEquipDataManager.mHeroWearEquipMap.ContainsKey(heroData.mHeroId))//包含英雄对应的装备全局ID
            {
                Dictionary<int, int> partMap = Singleton<UserDataManager>.Instance.mEquipDataManager.mHeroWearEquipMap[heroData.mHeroId].EquipPartMap;
                // The chain for each part runs from the bag equipment id to EquipData, then to the
                // equipment table row, its skin id, the SkinPro, and finally the Spine skin.
                foreach (int key in partMap.Keys)//遍历部位ID
                {
                    int equipIdOfBag = partMap[key];//获取背包中装备ID
                    // A bag id missing from the global bag is logged and that part is skipped.
                    if (!Singleton<UserDataManager>.Instance.mBagDataManager.mBagEquipData.ContainsKey(equipIdOfBag))
                    {
                        Debuger.LogError("mBagEquipData not find key : " + equipIdOfBag);
                        continue;
                    }
                    EquipData equipData = Singleton<UserDataManager>.Instance.mBagDataManager.mBagEquipData[equipIdOfBag];
                    int proId = equipData.tEquipProID;//读表ID

                    int i = DownLoadDataManager.Instance.equipProList[proId].tSkin;

                    // A skin id of 0 means this equipment does not change the look.
                    if (i != 0)
                    {
                        SkinPro skinPro = DownLoadDataManager.Instance.skinDic[i];

                        Skin skin = skeletonAnimation.skeleton.data.FindSkin(skinPro.tSkin);

                        Dictionary<int, SlotsPro> slotsDataDic = DownLoadDataManager.Instance.slotsDic;

                        // Each listed slot takes the skin attachment named like the slot. Slots
                        // with no such attachment keep their current one.
                        foreach (int item in skinPro.tSlotList)
                        {
                            string slotName = slotsDataDic[item].tName;

                            Attachment attachment = skin.GetAttachment(skeletonAnimation.skeleton.data.FindSlotIndex(slotName), slotName);

                            if (attachment != null)
                            {
                                skeletonAnimation.skeleton.FindSlot(slotName).Attachment = attachment;
                            }
                        }
                    }
                    else { continue; }
                }
            }
        }
        else
        {
            // In this branch, every bag id in the part map must have an entry in mBagEquipDataDic.
            if (mHeroWearEquipDic.ContainsKey(heroData.mHeroId))//包含英雄对应的装备全局ID
            {
                Dictionary<int, int> partMap = mHeroWearEquipDic[heroData.mHeroId].EquipPartMap;
                foreach (int key in partMap.Keys)//遍历部位ID
                {
                    int equipIdOfBag = partMap[key];//获取背包中装备ID
                    EquipData equipData = mBagEquipDataDic[equipIdOfBag];
                    int proId = equipData.tEquipProID;//读表ID

                    int i = DownLoadDataManager.Instance.equipProList[proId].tSkin;

                    if (i != 0)
                    {
                        SkinPro skinPro = DownLoadDataManager.Instance.skinDic[i];

                        Skin skin = skeletonAnimation.skeleton.data.FindSkin(skinPro.tSkin);

                        Dictionary<int, SlotsPro> slotsDataDic = DownLoadDataManager.Instance.slotsDic;

                        foreach (int item in skinPro.tSlotList)
                        {
                            string slotName = slotsDataDic[item].tName;

                            Attachment attachment = skin.GetAttachment(skeletonAnimation.skeleton.data.FindSlotIndex(slotName), slotName);

                            if (attachment != null)
                            {
                                skeletonAnimation.skeleton.FindSlot(slotName).Attachment = attachment;
                            }
                        }
                    }
                    else { continue; }
                }
            }
        }
    }

    /// <summary>
    /// 特效换装
    /// </summary>
    public void Suit(string skinName)
    {
        // An unknown skin name leaves the skeleton unchanged. A known one becomes the initial
        // skin, and Reset rebuilds the skeleton with it.
        Skin skin = skeletonAnimation.skeleton.data.FindSkin(skinName);

        if (skin != null)
        {
            skeletonAnimation.initialSkinName = skinName;
            skeletonAnimation.Reset();
        }
    }

    /// <summary>
    /// 动画播放速度
    /// </summary>
    public float PlaySpeed
    {
        set
        {
            // Scales playback speed: 1 is normal and 0.5 is half speed.
            skeletonAnimation.timeScale = value;
        }
        get
        {
            return skeletonAnimation.timeScale;
        }
    }
    /// <summary>
    /// 设置透明度
    /// </summary>
    public void SetAlpha(float alpha)
    {
        // Sets the alpha of the skeleton's overall color.
        skeletonAnimation.skeleton.a = alpha;
    }

    public HeroData HeroData
    {
        set
        {
            heroData = value;
        }
        get
        {
            return heroData;
        }
    }

    public HeroBasePro HeroBasePro
    {
        set
        {
            heroBasePro = value;
        }
        get
        {
            return heroBasePro;
        }
    }

    public SkillEffectPro EffectPro
    {
        set
        {
            effectPro = value;
        }
        get
        {
            return effectPro;
        }
    }

    public SpineType SpineType
    {
        set
        {
            spineType = value;
        }
        get
        {
            return spineType;
        }
    }

    /// <summary>
    /// 释放技能的时候播放的音乐
    /// </summary>
    public void PlaySpAudio()
    {
		if (UseLua(playSpAudioStr))
		{
			return;
		}
        if (heroBasePro != null)
        {
            int count = heroBasePro.tSpAudio.Count;
            if (count == 0)
            {
                return;
            }
            // Random.Range with int bounds excludes the upper bound, so a list of 3 gives an index
            // from 0 to 2.
            int index = UnityEngine.Random.Range(0, heroBasePro.tSpAudio.Count);
            UIAudioControl.PlayAudio(heroBasePro.tSpAudio[index]);
        }
    }

	public override void PlayAudio()
	{
		if (UseLua(playAudioStr))
		{
			return;
		}
		int count = 0;

		// The type set by InitSpine chooses the list. A PERSON sends the picked speech clip entry
		// to the audio manager through a local message, and an EFFECT plays the clip directly.
		switch (spineType)
		{
		    //英雄
		    case SpineType.PERSON:
		        if (heroBasePro != null)
		        {
		            count = heroBasePro.tSpeek.Count;
		            if (count == 0)
		            {
		                return;
		            }
		            int index = UnityEngine.Random.Range(0, heroBasePro.tSpeek.Count);
		            LocalMessage.SendLocalMessage(LocalOpcodes.AUDIO_CONTROL_MANAGER, "PlayHero", DownLoadDataManager.Instance.mAudioClipProDic[heroBasePro.tSpeek[index]]);
		        }
		        break;
		    //特效
		    case SpineType.EFFECT:
		        if (effectPro != null)
		        {
		            count = effectPro.tAudioList.Count;
		            if (count == 0)
		            {
		                return;
		            }
		            int index = UnityEngine.Random.Range(0, effectPro.tAudioList.Count);
		            UIAudioControl.PlayAudio(effectPro.tAudioList[index]);
		        }
		        break;
		}
	}
	
	/// <summary>
	/// Reads and writes the sortingOrder of this GameObject's Renderer on every access.
	/// </summary>
	public override int OrderInLayer
	{
		get
		{
			return GetComponent<Renderer>().sortingOrder;
		}
		set
		{
			GetComponent<Renderer>().sortingOrder = value;
		}
	}

    public bool IsSelfHero
    {
        set
        {
            isSelfHero = value;
        }
        get
        {
            return isSelfHero;
        }
    }

    /// <summary>
    /// 改变颜色
    /// </summary>
    /// <param name="color"></param>
    public void ChangeColor(UnityEngine.Color color)
    {
		if (UseLua("ChangeColor",color))
		{
			return;
		}
        // Applies the tint to the skeleton's overall color.
        skeletonAnimation.skeleton.SetColor(color);
        
    }

    public void IsFightSpine()
    {
        // Flags the SkeletonAnimation as a fight skeleton. Both InitSpine overloads call this.
        skeletonAnimation.isFightSpine = true;
    }
}
