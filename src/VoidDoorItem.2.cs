/*
 * Fills one list entry from a SingleActivityPro: description and start-date text, background and
 * title images, and the sortId copied from the data.
 */
using UnityEngine;

public class VoidDoorItem : MonoBehaviour
{
    public UILabel decLab;
    public UILabel progressLab;
    public UITexture bkgTex;
    public UISprite nameSpr;
    public int sortId;

    public void Init(SingleActivityPro pro, System.Action<GameObject> callback)
    {
        if (decLab != null) decLab.text = pro.Des;
        progressLab.text = Global.DateStringFromNow(pro.BeginTime);
        // The callback gets the background texture's GameObject from inside the load's completion
        // action, and is skipped when null.
        UITools.LoadTexture(bkgTex, pro.BkgImg, () =>
        {
            if (callback != null)
                callback(bkgTex.gameObject);
        });
        UITools.LoadTexture(nameSpr, pro.TitleEng, UITools.TextureType.DECORATION);

        sortId = pro.SortId;
    }
}
