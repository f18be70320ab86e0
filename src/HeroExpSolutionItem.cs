/*
 * One experience-potion tile that shows how many of the item the bag holds, and greys out and
 * shows a tip when none are left. Init counts the item in the bag and picks the handler. When the
 * count is zero, a click opens the ways to obtain the item. Otherwise, press and hold calls
 * EatExpSolutionFunc, repeated through SpeedUpOnClickBase, and releasing calls SendEatExp.
 * Increase and Decrease adjust the shown count from outside, and every method first offers the
 * call to UseLua.
 */
using UnityEngine;
using System;

[RequireComponent(typeof(SpeedUpOnClickBase))]
[RequireComponent(typeof(TweenScale))]
public class HeroExpSolutionItem : HotFixBridge 
{
    public UISprite iconSprite;
    public UISprite iconBoundSprite;
    public GameObject tips;
    public UILabel numLab;

    int num;
    /// <summary>
    /// 选材的数据
    /// </summary>
    ItemPro itemPro;

    /// <summary>
    /// 用此【item】去升级英雄经验
    /// </summary>
    System.Func<ItemPro,bool> EatExpSolutionFunc;
    /// <summary>
    /// 缩放动画
    /// </summary>
    TweenScale scaleAction;
    /// <summary>
    /// 加速
    /// </summary>
    SpeedUpOnClickBase onClockBase;
    /// <summary>
    /// 吃经验丸，发包通知服务器，参数不定时重置
    /// </summary>
    Action SendEatExp;
    /// <summary>
    /// 初始化
    /// 点击负数时，判断是否有且获取途径
    /// 非负数时，吃经验丸升级
    /// </summary>
    /// <param name="itemPro"></param>
    /// <param name="EatExpSolutionFunc"></param>
    /// <param name="SendEatExp"></param>
    public void Init(ItemPro itemPro, System.Func<ItemPro, bool> EatExpSolutionFunc,Action SendEatExp)
    {
        if (this.UseLua<ItemPro, System.Func<ItemPro, bool>, Action>("Init", itemPro, EatExpSolutionFunc, SendEatExp))
        {
            return;
        }

        // Both components are fetched once and cached; RequireComponent keeps them on the object.
        if (scaleAction == null)
        {
            scaleAction = GetComponent<TweenScale>();
        }

        if (onClockBase == null)
        {
            onClockBase = GetComponent<SpeedUpOnClickBase>();
        }

        this.itemPro = itemPro;
        Num = 0;
        // Takes the count of the first bag entry whose item ID matches; Num stays 0 when none
        // matches.
        foreach (ItemData item in Singleton<UserDataManager>.Instance.mBagDataManager.mBagItemData.Values)
        {
            if (item.tItemProID == this.itemPro.GetProID())
            {
                Num = item.tNum;
                break;
            }
        }
        KitBagAtlasManager.SetSprite(iconSprite, this.itemPro.GetIcon());
        KitBagAtlasManager.SetSprite(iconBoundSprite, this.itemPro.tItemColor);


        this.EatExpSolutionFunc = EatExpSolutionFunc;
        this.SendEatExp = SendEatExp;

        // onClick is cleared before choosing, so a tile re-initialised with stock no longer opens
        // the obtain path.
        UIEventListener.Get(gameObject).onClick = null;
        if (Num <= 0)
        {
            UIEventListener.Get(gameObject).onClick = GetExpSolutionPath;

        }
        else
        {
            UIEventListener.Get(gameObject).onPress = EatExpSolutionOnClick;
        }

    }

    /// <summary>
    /// 更改经验丸数量显示,数量为0是变灰
    /// </summary>
    int Num
    {
        set
        {
            num = value;
            numLab.text = num.ToString();
            if (num <= 0)
            {
                TextureToGray.ChangeToGray(iconSprite);
                TextureToGray.ChangeToGray(iconBoundSprite);
                tips.SetActive(true);

            }
            else
            {
                TextureToGray.ChangeToNormal(iconSprite);
                TextureToGray.ChangeToNormal(iconBoundSprite);
                tips.SetActive(false);
                
            }
        }
        get
        {
            return num;
        }
    }
    /// <summary>
    /// 计数加减，之间
    /// </summary>
    public void Increase()
    {
        if (UseLua("Increase"))
        {
            return;
        }
        Num++;
    }

    public void Decrease()
    {
        if (UseLua("Decrease"))
        {
            return;
        }
        // Besides lowering the count, Decrease restarts the scale tween from its beginning on
        // every call.
        Num--;
        scaleAction.ResetToBeginning();
        scaleAction.PlayForward();
    }
    /// <summary>
    /// 吃经验丸(当点按时判断还有经验丸，进行吃丸处理)
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="flag"></param>
    void EatExpSolutionOnClick(GameObject sender, bool flag)
    {
        if (this.UseLua<GameObject, bool>("EatExpSolutionOnClick", sender, flag))
        {
            return;
        }

        // upBool is captured by the delegate, so one value is shared by the immediate call and by
        // every repeat from the coroutine.
        bool upBool=false;
        System.Action action = delegate()
        {

            // Keeps calling EatExpSolutionFunc until it returns true, Num reaches 0, or a callback
            // or itemPro is null. Num is reread on each pass, so a Decrease made during the call
            // is seen.
            while (!upBool)
            {
                if (EatExpSolutionFunc != null && itemPro != null)
                {
                    if (Num > 0)
                    {
                        upBool=EatExpSolutionFunc(itemPro);
                    }
                    else
                    {
                        break;
                    }
                }
                else
                {
                    break;
                }
            }

            upBool=false;//为下次准备
        };

        if (flag)
        {
            // A press runs one round at once, then starts the repeating coroutine for the hold.
            action();
            StartCoroutine(onClockBase.SpeedUpOnClick(0.5f, 5, 5, action, 30));
        }
        else
        {
            // Release stops every coroutine on this component, which ends the repeats, then calls
            // SendEatExp once for the whole hold.
            StopAllCoroutines();

            SendEatExp();
        }
    }
    /// <summary>
    /// 获取经验丸途径
    /// </summary>
    /// <param name="sender"></param>
    void GetExpSolutionPath(GameObject sender)
    {
        if (this.UseLua<GameObject>("GetExpSolutionPath", sender))
        {
            return;
        }

        GetPathManager.Show(itemPro, false);

    }

}
