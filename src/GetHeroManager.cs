/*
 * Shows the new-hero popup. It looks up the hero's static definition, loads its texture, puts the
 * panel at the next free depth, and makes the close button close the popup.
 */
using UnityEngine;
/// <summary>
/// 获得新英雄界面
/// </summary>
public class GetHeroManager : HotFixBridge {
	public UITexture iconTex;
	public UnityEngine.GameObject closeBtn;
    public UIPanel panel;

	public void Init (HeroData herodata) {
        HeroPro herojsonprotmp = DownLoadDataManager.Instance.heroDic[herodata.mHeroProId];
        ResoursesManager.SetHeroTex(iconTex, herojsonprotmp.GetIcon());
        panel.depth = DepthManager.nextUnusedDepth;
        UIEventListener.VoidDelegate cb = delegate (GameObject sender)
        {
            PopViewManager.ClosePopPanel(gameObject);
        };
        UIEventListener.Get(closeBtn).onClick = cb;

    }


}
