/*
 * Shows floating text notices from a pool of at most three TextTipsInfo rows parented under
 * textTipsSort. It counts how many copies of each trimmed text are on screen. Each row gets a
 * zero-padded name from a running counter, which TextTipsSort uses to order the stack.
 * RemoveFromDic is passed to each row as its finish callback, so counts fall when a tween ends or
 * a busy row is recycled.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

//弹出提示管理器，使管理器不断添加提示信息
public class TextTipsManager : MonoBehaviour
{
    public TextTipsSort textTipsSort;
    public GameObject textLabel;
    private List<TextTipsInfo> textTipsHideList;
    private UIPanel mPanel;
    private int i = 0;
    /// <summary>
    /// Counts of on-screen notices keyed by trimmed text; a key exists only while its count is
    /// above zero.
    /// </summary>
    private Dictionary<string, int> textNumDic = new Dictionary<string, int>();

    void Start()
    {

    }

    public void ShowTextTips(string info, Color color)
    {
        if (!NamePanel.setLayer)
            this.gameObject.layer = LayerMask.NameToLayer("PlotTalk");
        else
            this.gameObject.layer = LayerMask.NameToLayer("UI");
        // Keyed on the trimmed text, as TextTipsInfo trims before setting its label. With three
        // copies already shown the count is 3, so the fourth is dropped.
        if(GetTextShowNum(info.Trim())>2)
        {
            return;
        }
        if (mPanel == null)
        {
            mPanel = GetComponent<UIPanel>();
        }
        if (mPanel.depth < UIPanel.nextUnusedDepth)
        {
            mPanel.depth = DepthManager.nextUnusedDepth;
            mPanel.sortingOrder = mPanel.depth;
        }

        if (textTipsHideList == null)
        {
            textTipsHideList = new List<TextTipsInfo>();
        }

        // An idle row is reused first; a new row is created only while the pool holds fewer than
        // three.
        TextTipsInfo hideObj = textTipsHideList.Find(obj => obj.isInUsed == false);

        if (hideObj == null && textTipsHideList.Count < 3)
        {
            var go = NGUITools.AddChild(textTipsSort.gameObject, textLabel);
            hideObj = go.GetComponent<TextTipsInfo>();
            textTipsHideList.Add(hideObj);
        }
        if (hideObj == null)
        {
            // Every row is busy, so the first one is taken over; TextTipsInfo.Init releases its
            // old count before showing the new text.
            hideObj = textTipsHideList[0];
        }
        hideObj.transform.localPosition = Vector3.zero;
        // TextTipsSort sorts by name descending. With the format "00000", notice 12 becomes
        // "00012", so string order matches numeric order.
        hideObj.name = (i).ToString("00000");
        hideObj.gameObject.SetActive(true);
        AddToDic(info.Trim());
        hideObj.Init(info, color,RemoveFromDic);
        i++;
        textTipsSort.Reposition();
        // Once the pool is full, the first entry moves to the end after each notice. This changes
        // which row is taken when all are busy.
        if (textTipsHideList.Count == 3)
        {
            TextTipsInfo obj = textTipsHideList[0];
            textTipsHideList.RemoveAt(0);
            obj.name = (i - 3).ToString("00000");
            textTipsHideList.Add(obj);
        }
    }

    private void AddToDic(string txt)
    {
        string text = txt;
        if (textNumDic.ContainsKey(text))
        {
            textNumDic[text]++;
        }
        else
        {
            textNumDic.Add(text, 1);
        }
    }

    private int GetTextShowNum(string txt)
    {
        string text = txt;
        if (textNumDic.ContainsKey(text))
        {
            return textNumDic[text];
        }
        else
        {
            return 0;
        }
    }

    /// <summary>
    /// Unknown text is ignored. Removing the key at zero keeps GetTextShowNum returning 0 for it.
    /// </summary>
    private void RemoveFromDic(string txt)
    {
        string text = txt;
        if (textNumDic.ContainsKey(text))
        {
            textNumDic[text]--;
            if(textNumDic[text]==0)
            {
                textNumDic.Remove(text);
            }
        }
    }

    /// <summary>
    /// 显示提示信息
    /// </summary>
    /// <param name="info"></param>
    public void ShowTextTips(string info)
    {
        ShowTextTips(info, Color.white);
    }
}
