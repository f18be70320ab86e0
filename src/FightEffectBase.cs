/*
 * Base component for fight skill effects. It holds the caster's hero data, the effect
 * configuration and a renderer. PlayAudio plays one random clip from the configuration's audio
 * list, OrderInLayer reads and writes the renderer's sorting order, and InitSpine stores the
 * configuration. The members are virtual so subclasses can override them, and most first defer to
 * UseLua.
 */
using System;
using UnityEngine;

public class FightEffectBase : HotFixBridge {
    [HideInInspector]
    public HeroData heroData;

    [HideInInspector]
    public HeroBasePro heroBasePro;

    public SkillEffectPro effectPro;

    [SerializeField]
    public Renderer mRenderer;

    //技能自己控制的
    public SkillEffect mSkillEffect;

    //导弹专属
    public Trajectory mTrajectory;

    public bool iSpine = false;


    public virtual void PlayAudio()
    {
        if (UseLua("PlayAudio")) return;
        
        int index = 0;

        if (effectPro != null)
        {
            index = effectPro.tAudioList.Count;
            if (index == 0)
            {
                return;
            }
            // The int Range excludes its upper bound, so the index is always valid for the
            // non-empty list.
            index = UnityEngine.Random.Range(0, effectPro.tAudioList.Count);

            UIAudioControl.PlayAudio(effectPro.tAudioList[index]);
        }

    }

    /// <summary>
    /// Both accessors require mRenderer to be assigned, since they use it directly.
    /// </summary>
    public virtual int OrderInLayer
    {
        get
        {
            return mRenderer.sortingOrder;

        }
        set
        {
            mRenderer.sortingOrder = value;
        }
    }



    public virtual void InitSpine(SkillEffectPro skillEffectPro)
    {
        if (UseLua("InitSpine", skillEffectPro)) return;
        
        effectPro = skillEffectPro;
    }
}
