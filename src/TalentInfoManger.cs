/*
 * Detail popup for a single talent. Init stores a level-up callback and fills the name, icon,
 * current level and cost (or a max-level note), names the other talent in the same layer as the
 * alternative choice, and shows the current level's description plus the next one. Pressing
 * level-up runs the stored callback only when the player's data holds this talent's tree;
 * otherwise it shows an activate tip and closes.
 */
using System.Collections.Generic;
using System.Text;
using UnityEngine;
[LuaExport]
public class TalentInfoManger : HotFixBridge
{
    public UIButton mLvUpBtn;
    public UISprite mTalentSpr;
    public UILabel mNameLab;
    public UILabel mLvLab;
    public UILabel mDecLab;
    public UILabel mNeedPointLab;
    public UILabel mTipsLab;
    public GameObject closeBtn;
    /// <summary>
    /// Set by Init and invoked by LvUp; Talent passes its TalentLvUp here.
    /// </summary>
    private System.Action ButtonClick;
    private TalentTreePro mTalentTreePro;
    protected override void Start()
    {
        if (UseLua("Start"))
            return;
        UIEventListener.Get(mLvUpBtn.gameObject).onClick += LvUp;
        UIEventListener.Get(closeBtn).onClick += ClosePop;
    }
    void ClosePop(GameObject go)
    {
        PopViewManager.ClosePopPanel(gameObject);
    }
    void LvUp(GameObject go)
    {
        if (UseLua("LvUp", go))
            return;
        Dictionary<int, TalentTree> temp = Singleton<UserDataManager>.Instance.mTalentDataManager.mTalentTreeMap;
        // The tree must be present in the player's tree map, meaning it is activated.
        if (!temp.ContainsKey(mTalentTreePro.tId))
        {
            GlobalModule.Instance.ShowTextTips(LabelDescManager.GetStr("Talent_Tips_Please_Active"));
            PopViewManager.ClosePopPanel(gameObject);
            return;
        }
        ButtonClick();
    }
    /// <summary>
    /// 天赋详情
    /// </summary>
    /// <param name="mTalentTreePro">对应天赋树</param>
    /// <param name="nowLv">天赋现有等级</param>
    /// <param name="maxLv">最大等级</param>
    /// <param name="endPos">位置</param>
    /// <param name="TalentLvUp">ClickCallBack</param>
    public void Init(TalentTreePro mTalentTreePro, int nowLv, int maxLv, Vector3 endPos, System.Action TalentLvUp)
    {
        if (isUseLua)
        {
            this.CallMethod("Init", mTalentTreePro, nowLv, maxLv, endPos, TalentLvUp);
            return;
        }
        ButtonClick = TalentLvUp;
        // Talent passes Vector3.zero, so the popup sits at its parent's origin.
        transform.localPosition = endPos;
        this.mTalentTreePro = mTalentTreePro;
        List<TalentPro> mTalentProList = DownLoadDataManager.Instance.mTalentDic[mTalentTreePro.tTalentId];
        mNameLab.text = mTalentProList[0].tStrName;
        mTalentSpr.spriteName = mTalentProList[0].tStrIcon;
        mLvLab.text = string.Format("Lv{0}", nowLv);
        List<TalentTreePro> mTalentTree = DownLoadDataManager.Instance.mTalentTreeDic[mTalentTreePro.tId];
        // The partner is the other row in the same layer; the tip line reads its name, so that row
        // must exist.
        var temp = mTalentTree.Find((o) =>
        {
            return o.tLayer == mTalentTreePro.tLayer && o.tTalentId != mTalentTreePro.tTalentId;
        });
        mTipsLab.text = string.Format(LabelDescManager.GetStr("Talent_Choose_Tips"), DownLoadDataManager.Instance.mTalentDic[temp.tTalentId][0].tStrName);
        if (nowLv < maxLv)
        {
            // The cost shown is the first level row's cost, the same per-level cost Talent uses.
            mNeedPointLab.text = string.Format(LabelDescManager.GetStr("Talent_Need_Use_Point"), "[744C1C]", "[-]", "[744C1C]", mTalentProList[0].tCostPoint);
        }
        else if (nowLv == maxLv)
        {
            mNeedPointLab.text = "[744C1C]" + LabelDescManager.GetStr("Talent_Has_Max_Point");
        }
        // At level 0 the level 1 description is shown (what the first point gives); at max level
        // only that level's description is shown.
        if (nowLv == 0 || nowLv == maxLv)
        {
            if (nowLv == 0)
            {
                // The change is local and only picks which description row to read.
                nowLv = 1;
            }
            mDecLab.text = mTalentProList.Find((o) => { return o.tLv == nowLv; }).tStrDesc;
        }
        else
        {
            // The next level is capped at maxLv.
            int nextLv = nowLv + 1;
            if (nextLv > maxLv)
            {
                nextLv = maxLv;
            }
            StringBuilder mBuilder = new StringBuilder();
            // For example, at level 2 of 5 this shows level 2's text, a "next level" heading, then
            // level 3's text; rows for both levels must exist.
            mBuilder = mBuilder.Append(mTalentProList.Find((o) => { return o.tLv == nowLv; }).tStrDesc).Append("\n").Append(LabelDescManager.GetStr("Talent_Next_Lv")).Append("\n").Append(mTalentProList.Find((o) => { return o.tLv == nextLv; }).tStrDesc);

            mDecLab.text = mBuilder.ToString();
        }
    }
}
