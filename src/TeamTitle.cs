using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Shows a title's icon and name, looked up by id in the downloaded title list, on a panel drawn 30
/// depth steps above the next unused one.
/// </summary>
public class TeamTitle : HotFixBridge
{
    public UISprite titleSpr;
    public UILabel titleName;
    public UIPanel mMainPanel;
    public void Init(int titleId)
    {
        if (UseLua("Init",titleId))
            return;
        List<TitlePro> mTitleProList = DownLoadDataManager.Instance.mTitleProList;
        TitlePro mTitle = mTitleProList.Find(o => o.tId == titleId);
        mMainPanel.depth = UIPanel.nextUnusedDepth + 30;
        titleSpr.spriteName = mTitle.tIconStr;
        titleName.text = mTitle.tNameStr;
    }
}
