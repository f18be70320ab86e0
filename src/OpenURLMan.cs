/*
 * Shows a titled popup and opens a web view over it for a given link. Init stores the link and
 * starts WaitTime, which after 0.1 seconds asks SdkBridge to show the page in a fixed rectangle.
 * The web view's callback and all three buttons close the popup.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class OpenURLMan : HotFixBridge
{
    public UILabel titleLab;

    public GameObject closeBtn;

    public GameObject markClose;

    public GameObject okBtn;

    private string url;

    protected override void Start()
    {
        // This Start checks isUseLua and runs the base Start instead of calling UseLua, and no
        // buttons are bound on that path.
        if (isUseLua)
        {
            base.Start();
            return;
        }
        gameObject.GetComponent<UIPanel>().depth = UIPanel.nextUnusedDepth + 1;

        UIEventListener.Get(closeBtn).onClick = Close;
        UIEventListener.Get(markClose).onClick = Close;
        UIEventListener.Get(okBtn).onClick = Close;
    }

    /// <summary>
    /// 界面初始化
    /// </summary>
    /// <param name="title">传过来的标题</param>
    /// <param name="url">传过来的链接</param>
    public void Init(string title,string url)
    {
        if(UseLua(title,url)) return;

        titleLab.text = title;

        this.url = url;

        StartCoroutine(WaitTime());
    }

    /// <summary>
    /// 调用原生sdk打开webview
    /// </summary>
    /// <returns></returns>
    private IEnumerator WaitTime()
    {
        yield return new WaitForSeconds(0.1f);

        // The rectangle is fixed at 768 by 400 starting at (0, 25), whatever the screen size;
        // CallBack closes the popup when the view reports back.
        SdkBridge.Instance.ShowWebView(url, new Rect(0, 25, 768 ,400), CallBack);
    }

    private void CallBack()
    {
        Close(null);
    }

    private void Close(GameObject sender)
    {
        if (UseLua(sender)) return;

        PopViewManager.ClosePopPanel(this.gameObject);
    }
}
