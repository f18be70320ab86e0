/*
 * One hero entry in the hero picker. Init stores the hero, the pick callback and a close callback,
 * shows the hero's small picture, colour frame, name and level, and makes a click call SelectFunc.
 * A click passes the hero to the pick callback and then closes the picker.
 */
using UnityEngine;

public class SelectHeroItem : MonoBehaviour
{
    public UISprite iconSprite;
    public UISprite iconSpriteBg;
    public UILabel nameLab;
    public UILabel lvLab;
    //这个Item数据
    public HeroData herodata;
    //选择英雄之后的回调
    System.Action<HeroData> SelectHero;
    //关闭界面的回调
    System.Action<GameObject> Close;
    public void Init(HeroData herodata, System.Action<HeroData> SelectHero, System.Action<GameObject> Close)
    {
        this.herodata = herodata;
        this.SelectHero = SelectHero;
        this.Close = Close;
        // The hero's pro id is the key into the hero table, which gives the picture and name.
        HeroPro heropro = DownLoadDataManager.Instance.heroDic[this.herodata.mHeroProId];
        KitBagAtlasManager.SetSprite(iconSprite, heropro.SmallPic);
        HeroColorPro itembgpro = HeroColorPro.GetHeroColorByColorAndStep((int)this.herodata.mColor, this.herodata.mColorSubStep);
        iconSpriteBg.spriteName = this.herodata.GetColorIcon();
        nameLab.text = heropro.GetName();
        lvLab.text = this.herodata.mLv.ToString();
        UIEventListener.Get(this.gameObject).onClick = SelectFunc;
    }
    private void SelectFunc(GameObject sender)
    {
        // Nothing happens without both a callback and a hero; the picker closes only after a pick.
        if (SelectHero != null && herodata != null)
        {
            SelectHero(herodata);

            if (Close != null)
            {
                Close(null);
            }
        }
    }
}
