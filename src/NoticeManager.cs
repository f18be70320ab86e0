/*
 * Lists every announcement in a scrollable table. Start binds the close controls, sets the panel
 * depths and runs Init. Init creates one NoticeCellShow per table row and names it by its sort
 * value so the table orders the cells.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
/// <summary>
/// 通告面板管理器
/// </summary>
public class NoticeManager : HotFixBridge
{
    public GameObject noticeCellPre;
    public UITable noticeTable;
    public GameObject closeBtn;
    public GameObject okBtn;
    public UIScrollView mSC;
    public GameObject closeArea;
    private List<NoticeCellShow> mNoticeCellShow = new List<NoticeCellShow>();//管理所有通告
    protected override void Start()
    {
        if (UseLua()) return;

        // The close area is bound only when both buttons are set.
        if (closeBtn != null && okBtn != null)
        {
            UIEventListener.Get(closeBtn).onClick = OnCloseBtnClick;
            UIEventListener.Get(closeArea).onClick = OnCloseBtnClick;
            UIEventListener.Get(okBtn).onClick = OnCloseBtnClick;
        }

        // The panel takes the next unused depth plus one, and the scroll view's panel is raised by
        // that depth plus two, keeping the list above this panel.
        int dept = UIPanel.nextUnusedDepth;
        GetComponent<UIPanel>().depth = dept+1;
        mSC.panel.depth += dept + 2;
        Init();
    }
    /// <summary>
    /// 初始化所有通告
    /// </summary>
    private void Init()
    {
        int num = 0;
        foreach (AnnouncePro item in DownLoadDataManager.Instance.mAnnounceProDic.Values)
        {
            if (num <= DownLoadDataManager.Instance.mAnnounceProDic.Count)
            {
                GameObject cell = NGUITools.AddChild(noticeTable.gameObject, noticeCellPre);
                mNoticeCellShow.Add(cell.GetComponent<NoticeCellShow>());
                // Nine-digit padding makes name order match numeric order, e.g. 42 becomes
                // 000000042 and sorts before 000000100.
                cell.name = item.tSort.ToString("000000000");//名字为了排序
            }
            mNoticeCellShow[num].Init(item.tId);
            num++;
        }
        // Scroll position and table layout are reset only after all cells exist.
        mSC.ResetPosition();
        noticeTable.repositionNow = true;
    }
    /// <summary>
    /// 关闭界面
    /// </summary>
    /// <param name="sender"></param>
    private void OnCloseBtnClick(GameObject sender)
    {
        PopViewManager.ClosePopPanel(this.gameObject, PopViewInOutAnim.UpInOut);
    }

}
