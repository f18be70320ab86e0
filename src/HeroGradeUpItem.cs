/*
 * A hero-shard tile for promotion whose count starts at the bag's stack size and is shown as
 * count/stack. The tile is masked when the count is 0, and the decrease button appears once the
 * count differs from the stack. A click asks AddChip to take shards, ten at a time or the whole
 * stack depending on the hero. The decrease button asks ReduceChip once, and the press-and-hold
 * handlers repeat single calls through SpeedUpOnClickBase. The shown count changes only through
 * Init, Increase and Decrease.
 */
using UnityEngine;

[RequireComponent(typeof(SpeedUpOnClickBase))]
public class HeroGradeUpItem : MonoBehaviour 
{
    public UISprite iconSprite;
    public UISprite iconBoundSprite;
    /// <summary>
    /// 蒙版（隐藏取消英雄）
    /// </summary>
    public GameObject mask;
    /// <summary>
    /// 显示吃碎片数量
    /// </summary>
    public UILabel numLab;

    /// <summary>
    /// 英雄名字
    /// </summary>
    public UILabel nameLab;

    /// <summary>
    /// 减少碎片按钮
    /// </summary>
    public GameObject decreaseBtn;
    /// <summary>
    /// 进阶英雄数据
    /// </summary>
    HeroData herodata;
    /// <summary>
    /// 碎片数据
    /// </summary>
    ItemData itemdata;
    /// <summary>
    /// 增加吃碎片数量
    /// </summary>
    System.Func<ItemData, bool> AddChip;
    /// <summary>
    /// 减少吃碎片数量
    /// </summary>
    System.Action<ItemData> ReduceChip;

    /// <summary>
    /// 吃碎片的数量显示
    /// </summary>
    int num;
    /// <summary>
    /// 单击增加碎片数量（不超过当前所拥有的最大碎片数量）
    /// </summary>
    int addChipNumOnce=10;


    public void Init(ItemData itemdata, System.Func<ItemData,bool> AddChip, System.Action<ItemData> ReduceChip, HeroData herodata)
    {
        this.itemdata = itemdata;
        this.AddChip = AddChip;
        this.ReduceChip = ReduceChip;
        this.herodata = herodata;
        ItemPro iP = DownLoadDataManager.Instance.itemProList[this.itemdata.tItemProID];

        KitBagAtlasManager.SetSprite(iconSprite, iP.GetIcon());
        KitBagAtlasManager.SetSprite(iconBoundSprite, iP.tItemColor);
        Num = this.itemdata.tNum;
        nameLab.text = iP.GetName();

        UIEventListener.Get(gameObject).onClick = OneAddChipFunc;


        UIEventListener.Get(decreaseBtn).onClick = OneDecreaseChipFunc;
    }

    /// <summary>
    /// 更改碎片数量显示,数量为0时显示蒙版
    /// </summary>
    int Num
    {
        set
        {
            num = value;

            // When the count equals the stack, nothing has been taken and there is nothing to give
            // back, so the decrease button is hidden.
            if (num == itemdata.tNum)
            {
                decreaseBtn.SetActive(false);
            }
            else
            {
                decreaseBtn.SetActive(true);
            }

            if (num == 0)
            {
                mask.SetActive(true);
            }
            else
            {
                mask.SetActive(false);
            }

            // For example, 7 left of a stack of 10 reads "7/10".
            numLab.text = num + "/" + itemdata.tNum;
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
        Num++;
    }

    public void Decrease()
    {
        Num--;
    }

    /// <summary>
    /// 一次增加碎片
    /// </summary>
    /// <param name="sender"></param>
    void OneAddChipFunc(GameObject sender)
    {
        // Starts from the per-click default of 10 calls and is raised below to the whole stack for
        // a hero's own shards.
        int addNum = addChipNumOnce;
        // For the current main hero, only main-hero shard items use the whole stack; for other
        // heroes, only their own shard item does. For example, a stack of 25 then allows up to 25
        // calls instead of 10.
        if (Singleton<UserDataManager>.Instance.mUserAttr.tNowMainHeroId == herodata.mHeroId)
        {
            //RPG碎片可一次吃玩，非RPG碎片单机一次吃十个
            ItemType itemType = (ItemType)ItemPro.GetItemProById(itemdata.tItemProID).tItemType;
            if (itemType == ItemType.ITEM_HERO_DEBRIS_MAIN)
            {
                addNum = itemdata.tNum;
            }
        }
        else if (HeroPro.GetHeroProById(herodata.mHeroProId).tDebrisProID == itemdata.tItemProID)
        {
            //普通英雄碎片可一次吃玩
            addNum = itemdata.tNum;
        }

        if (AddChip != null && itemdata != null)
        {
            // Num is rechecked before every call, so the loop ends when the count reaches 0, when
            // AddChip returns false, or after addNum calls.
            for (; addNum > 0; addNum--)
            {
                if (Num <= 0)
                {
                    return;
                }
                if (!AddChip(itemdata))
                    break;
            }
        }
    }
    /// <summary>
    /// 以5个/秒的速度缓慢增加碎片
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="flag">true：长按加速   false：长按释放停止加速</param>
    void SpeedAddChipFunc(GameObject sender,bool flag)
    {
        // Each repeat makes one AddChip call, skipped once the count is 0.
        System.Action action = delegate
        {
            if (AddChip != null && itemdata != null)
            {
                if (Num <= 0)
                {
                    return;
                }
                AddChip(itemdata);

            }
        };

        if (flag)
        {
            // The component is looked up on each press; release stops every coroutine on this
            // object, which also ends a running decrease repeat.
            StartCoroutine(GetComponent<SpeedUpOnClickBase>().SpeedUpOnClick(0.5f, 5, 5, action, 30));
        }
        else
        {
            StopAllCoroutines();

        }
    }

    /// <summary>
    /// 减少碎片数量
    /// </summary>
    /// <param name="sender"></param>
    void OneDecreaseChipFunc(GameObject sender)
    {

        if (ReduceChip != null && itemdata != null)
        {
            // A count equal to the stack means nothing has been taken, so there is nothing to
            // return.
            if (Num >= itemdata.tNum)
            {
                return;
            }
            ReduceChip(itemdata);

        }
    }

    /// <summary>
    /// 以5个/秒的速度缓慢减少碎片
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="flag"></param>
    void SpeedDecreaseChipFunc(GameObject sender, bool flag)
    {
        // Mirrors the add repeater: one ReduceChip call per repeat until the count is back at the
        // stack size.
        System.Action action = delegate
        {
            if (ReduceChip != null && itemdata != null)
            {
                if (Num >= itemdata.tNum)
                {
                    return;
                }
                ReduceChip(itemdata);

            }
        };

        if (flag)
        {
            StartCoroutine(GetComponent<SpeedUpOnClickBase>().SpeedUpOnClick(0.5f, 5, 5, action, 30));
        }
        else
        {
            StopAllCoroutines();

        }
    }
}
