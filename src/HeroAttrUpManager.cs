/*
 * Shows one pop-up that lists attribute gains and closes itself once its fade tween has played.
 * Show either creates the panel through PopViewManager and initialises it in the creation
 * callback, or reuses the live instance. Init fills the labels and restarts the close timer.
 * OnDestroy clears the static reference so the next Show builds a new panel.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// 属性增加提示板
/// </summary>
public class HeroAttrUpManager : MonoBehaviour 
{
    public UIPanel panel;
    public UILabel titleLab;

    /// <summary>
    /// 中间属性累加文本
    /// </summary>
    public UILabel contentLab;

    public TweenAlpha alphaAction;

    /// <summary>
    /// Set only in the creation callback and cleared in OnDestroy, so an existing panel is reused
    /// for as long as it lives.
    /// </summary>
    static HeroAttrUpManager instance=null;

    /// <summary>
    /// 显示
    /// </summary>
    /// <param name="titleStr">上部属性描述</param>
    /// <param name="contentStrs">主要属性描述</param>
    public static void Show(string titleStr,List<string> contentStrs)
    {
        if (instance == null)
        {
            System.Action<GameObject> CreateAction=delegate(GameObject obj)
            {
                instance = obj.GetComponent<HeroAttrUpManager>();
                instance.Init(titleStr,contentStrs);
            };
            PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_HeroAttrUpPanel, CreateAction);
        }
        else
        {
            instance.Init(titleStr, contentStrs);
        }
    }

    void Init(string titleStr,List<string> contentStrs)
    {
        UIAudioControl.PlayAudio(AudioClipEnum.CLICK_OPEN);
        panel.depth = DepthManager.nextUnusedDepth;
        titleLab.text =  titleStr;
        string str = string.Empty;
        // All entries but the last get a trailing newline, so "A", "B", "C" become three lines
        // with no line break after C.
        for( int i = 0 ; i < contentStrs.Count - 1;i ++)
        {
            str = str + contentStrs[i] + "\n";
        }

        str = str + contentStrs[contentStrs.Count - 1];
        contentLab.text = str;
        // Stopping the old timer first means a repeated Show restarts the countdown instead of
        // closing the panel at the earlier deadline.
        StopAllCoroutines();
        StartCoroutine(DestroyIEnum());
    }
    /// <summary>
    /// 销毁
    /// </summary>
    /// <returns></returns>
    System.Collections.IEnumerator DestroyIEnum()
    {
        alphaAction.ResetToBeginning();
        alphaAction.PlayForward();
        yield return new WaitForSeconds(alphaAction.duration + alphaAction.delay);
        PopViewManager.ClosePopPanel(this.gameObject);
    }

    void OnDestroy()
    {
        instance = null;
    }
}
