/*
 * Drives one shop entry button. Init takes a shop config row, sets the shop name and decides
 * whether the shop is open (isOn) and greyed out (hideSprite), either by the open-condition rules
 * in InitNormalShop or, for type 2 shops, by the goblin flag plus a once-per-second countdown.
 * Start wires a click to EnterShop, which requests the shop's goods only while isOn is true and
 * otherwise shows a tip. Init, InitNormalShop and CountDown all write isOn, and EnterShop reads
 * mShopPro, so Init has to run before the button is clicked.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[LuaExport]
public class ShopElem : HotFixBridge
{
    //  商店名称
    public UILabel shopName;
    //  限时
    public UILabel timeLimitedlab;
    //  商店配置表数据
    ShopPro mShopPro;
    ShopGoodsPro mShopGoodsPro;
    //  打开商店之后置灰的Sprite
    public GameObject hideSprite;
    // 商店是否开启
    public bool isOn;
    // 商店Id
    public int shopId;

    public int time;

    // Use this for initialization
    protected override void Start()
    {
        if (this.UseLua("Start"))
        {
            return;
        }

        UIEventListener.Get(gameObject).onClick = EnterShop;
    }

    /// <summary>
    /// 初始化商店按钮
    /// <param name="shopPro">商店配表数据</param>
    /// </summary>
    public void Init(ShopPro shopPro)
    {
        if(this.UseLua("Init", shopPro))
        {
            return;
        }

        mShopPro = shopPro;
        shopName.text = DownLoadDataManager.Instance.mShopConfigProDic[shopPro.tShopProId].tStrName.ToString();
        // The type comes from mShopProDic keyed by the row's id, not from the passed row, and the
        // name comes from mShopConfigProDic.
        switch (DownLoadDataManager.Instance.mShopProDic[shopPro.tShopProId].tShopType )
        {
            case 1:             //  普通商店
                InitNormalShop();
                break;
            case 2:             //  地精商店
                if (Singleton<UserDataManager>.Instance.mShopDataManager.mGoblinShopProId == 1)
                {
                    timeLimitedlab.gameObject.SetActive(true);
                    hideSprite.gameObject.SetActive(false);
                    // Stopping first means a repeated Init leaves only one CountDown loop writing
                    // the label.
                    StopAllCoroutines();
                    StartCoroutine("CountDown");
                    // Even when the goblin shop is active, its open condition can still grey it
                    // out; a condition that this call does not check leaves it open.
                    isOn = true;
                    InitNormalShop();
                }
                else
                {
                    // The shop stays closed, and the countdown label's visibility is left as it
                    // was.
                    hideSprite.gameObject.SetActive(true);
                    isOn = false;
                }            
                break;
            default:
                // Unknown types leave isOn and hideSprite unchanged.
                Debuger.LogError("defalut");
                break;
        }
        
    }
    

    /// <summary>
    /// 进入商店
    /// </summary>
    public void EnterShop(GameObject sender)
    {
        if(isOn)
        {
            Singleton<SendPacket>.Instance.GET_GOODS(mShopPro.tShopProId);
            // Records the id of the last shop whose goods were requested.
            shopId = mShopPro.tShopProId;
            Debuger.LogError("SendSuccess+shopId" + mShopPro.tShopProId);
        }
        else
        {
            GlobalModule.Instance.ShowTextTips("商店暂未开放");
        }
    }

    /// <summary>
    /// 初始化普通商店
    /// </summary>
    public void InitNormalShop()
    {
        if (this.UseLua("InitNormalShop"))
        {
            return;
        }

        // Type 1 is a time window, 2 a player level, 3 no check, 4 a VIP level, and any other type
        // is open.
        switch (mShopPro.tOpenConditionType)
        {
            case 1:
                if (mShopPro.tOpenConditionValue != 0)
                {
                    // The window is half-open: the shop opens at the start time and is closed
                    // again exactly at the close time.
                    if (TimeManager.GetEpochFormStr(mShopPro.tOpenConditionValue.ToString(), mShopPro.tOpenConditionValue_1.ToString()) <= TimeManager.GetEpochSyn() &&
                    TimeManager.GetEpochSyn() <         TimeManager.GetEpochFormStr(mShopPro.tCloseConditionValue.ToString(), mShopPro.tCloseConditionValue_1.ToString()))
                    {
                        hideSprite.gameObject.SetActive(false);
                        isOn = true;
                    }
                    else
                    {
                        hideSprite.gameObject.SetActive(true);
                        isOn = false;
                    }
                }
                else
                {
                    // A zero open value means no window, so the shop opens without touching
                    // hideSprite.
                    isOn = true;
                }

                break;

            case 2:
                int tempAttr1   = Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_LV);
                // Example: level 9 with a requirement of 10 greys the shop out, while level 10
                // opens it. The open branch leaves hideSprite as it was.
                if (tempAttr1 < mShopPro.tOpenConditionValue)
                {
                    hideSprite.gameObject.SetActive(true);
                    isOn = false;
                }
                else
                {
                    isOn = true;
                }
                break;
            case 3:
                //   没有活动取消判断
                break;
            case 4:
                int tempAttr2   = Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_VIP_LV);
                // The VIP level must be strictly above the value: VIP 3 against a value of 3 stays
                // closed, and VIP 4 opens.
                if ( tempAttr2 <= mShopPro.tOpenConditionValue)
                {
                    isOn = false;
                    hideSprite.gameObject.SetActive(true);
                }
                else
                {
                    isOn = true;
                }
               
                break;
            default:
                isOn = true;
                break;

        }
    }

    private IEnumerator CountDown()
    {

        while (true)
        {
            int id  = mShopPro.tShopProId;
            // The wait comes first, so the label keeps its old text for the first second.
            yield return new WaitForSeconds(1);

            // Remaining seconds are the creation time plus the duration minus the current time.
            // Example: created at 1000 with a duration of 3600 at time 4000 gives 600; at time
            // 4700 it gives -100, which closes the shop. This reads mShopData by this id on every
            // tick, and the loop keeps running after the shop closes.
            time    = Singleton<UserDataManager>.Instance.mShopDataManager.mShopData[id].tShopCreateTime + DownLoadDataManager.Instance.mShopProDic[id].tLastTimeSecond - TimeManager.GetEpochSyn();
            timeLimitedlab.text = time.ToString();
            if (time < 0)
            {
                timeLimitedlab.gameObject.SetActive(false);
                hideSprite.gameObject.SetActive(true);
                isOn    = false;
            }

        }
    }

}
