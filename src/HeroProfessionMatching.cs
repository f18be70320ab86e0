/*
 * Shows the profession icon for a stored profession id, and dims or restores the sprite when
 * asked; each method defers to UseLua first.
 */
using UnityEngine;
[LuaExport]
public class HeroProfessionMatching : HotFixBridge {
    public int mProfessionId;
    public void SavaProfessionId(int id)
    {
        if(UseLua<int>("SavaProfessionId", id))
            return;
        mProfessionId = id;
        GetComponent<UISprite>().spriteName = DownLoadDataManager.Instance.professionDic[id].tStrProfessionIcon;
    }

    public void ReducetionGift()
    {
        if(UseLua("ReducetionGift"))
            return;
        // 100/255 on every channel gives a gray tint of about 39% brightness; GiftLight restores
        // full white.
        GetComponent<UISprite>().color = new Color(100 / 255F, 100 / 255F, 100 / 255F);
    }

    public void GiftLight()
    {
        if(UseLua("GiftLight"))
            return;
        GetComponent<UISprite>().color = new Color(1F, 1F, 1F);
    }
}
