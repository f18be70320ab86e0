/*
 * Shows one reward good as an icon, a border and an optional count, then passes the good on to
 * ItemBase through InitBase. Awake resolves any references left unassigned from this object and
 * its children before Init draws into them.
 */
using UnityEngine;

// Token: 0x02000020 RID: 32
public class RewardItem : ItemBase
{
    // Token: 0x0600038C RID: 908 RVA: 0x00012B88 File Offset: 0x00010D88
    protected override void Awake()
    {
        this.LuaInit();
        if (!this.UseLua("Awake"))
        {
            // Each reference is searched for only if it was not already set.
            if (this.sprite == null)
            {
                this.sprite = base.GetComponent<UISprite>();
            }
            if (this.kuangSpr == null)
            {
                UISprite[] componentsInChildren = base.GetComponentsInChildren<UISprite>();
                // GetComponentsInChildren includes this object's own sprite, which is skipped. If
                // several child sprites exist, the last one found becomes kuangSpr.
                foreach (UISprite uisprite in componentsInChildren)
                {
                    if (!(this.sprite == uisprite))
                    {
                        this.kuangSpr = uisprite;
                    }
                }
            }
            if (this.countLabel == null)
            {
                this.countLabel = base.GetComponentInChildren<UILabel>();
            }
            return;
        }
    }

    // Token: 0x0600038D RID: 909 RVA: 0x00012C44 File Offset: 0x00010E44
    public void Init(RewardGoodPro rewardGoodPro, bool isGet = false)
    {
        if (this.UseLua("Init", new object[]
        {
            rewardGoodPro,
            isGet
        }))
        {
            return;
        }
        KitBagAtlasManager.SetSprite(this.sprite, rewardGoodPro.mCard.GetIcon());
        if (this.countLabel != null)
        {
            // countLabel may be absent. With isGet the count gets a leading plus, so a count of 5
            // becomes +5.
            if (!isGet)
            {
                this.countLabel.text = rewardGoodPro.mRewardNum.ToString();
            }
            else
            {
                this.countLabel.text = "+" + rewardGoodPro.mRewardNum.ToString();
            }
        }
        KitBagAtlasManager.SetSprite(this.kuangSpr, rewardGoodPro.mCard.GetBoundIcon());
        // InitBase runs after the visuals are set and receives the same good.
        base.InitBase(rewardGoodPro);
    }

    // Token: 0x0400026A RID: 618
    private UISprite sprite;

    // Token: 0x0400026B RID: 619
    private UISprite kuangSpr;

    // Token: 0x0400026C RID: 620
    private UILabel countLabel;
}
