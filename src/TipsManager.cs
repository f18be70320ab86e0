/*
 * Builds a modal popup with a message, a confirm button, a quit button, a close button and a
 * clickable background. Every Init overload first offers the call to Lua through UseLua and stops
 * if Lua handled it. Otherwise the overloads mostly chain into Init(info, tipsEnsure), which sets
 * the text, stores the callback, marks the type as Other, wires all click handlers and raises the
 * panel depth. Confirm runs the stored callbacks. Clicking close, quit or the background runs
 * tipsQuit. Both paths then hand the panel to PopViewManager.ClosePopPanel.
 */
using UnityEngine;
using System.Collections;
using System;
using UnityEngine.EventSystems;

[LuaExport]
public class TipsManager :HotFixBridge
{
    public GameObject ensureQuitBtn;
    public GameObject closeBtn;
    public GameObject quitBtn;
    public UILabel tipsLabel;
    public GameObject background;
    public UILabel buttonNameLabel;
    public UILabel tittleLabel;
    public GameObject tittleObj;

    private TipsType tipsType;
    public Action tipsEnsure;
    public Action tipsQuit;
    public Action<ArrayList> tipsEnsureWithParam;
    private ArrayList ensureParam;

    private bool enableQuit=true;

    protected override void Awake()
    {
        // LuaInit has to run before UseLua so the Lua side can take over Awake.
        LuaInit();

        if(UseLua("Awake"))
        {
            return;
        }

        if (ensureQuitBtn != null)
        {
            // Replaces any label assigned in the inspector with the first UILabel under the
            // confirm button. If no confirm button is set, the field keeps its inspector value.
            buttonNameLabel = ensureQuitBtn.GetComponentInChildren<UILabel>();
        }
      
    }

    /// <summary>
    /// 初始化，默认参数
    /// </summary>
    /// <param name="info">文本消息</param>
    public void Init(string info)
    {
        if(this.UseLua<string>("Init",info))
        {
            return;
        }

        Init(info,Color.white);
        // The chained call set depth to nextUnusedDepth + 1; this overload then lowers it to
        // nextUnusedDepth.
        gameObject.GetComponent<UIPanel>().depth = UIPanel.nextUnusedDepth;
    }

    /// <summary>
    /// 初始化，传入颜色参数
    /// </summary>
    /// <param name="info">文本消息</param>
    /// <param name="color">文本颜色</param>
    public void Init(string info, Color color)
    {
        if(this.UseLua<string,Color>("Init",info,color))
        {
            return;
        }

        tipsLabel.text = info;
        tipsLabel.color = color;
        // The message-only variant hides both action buttons, so it can only be dismissed with
        // close or the background.
        ensureQuitBtn.gameObject.SetActive(false);
        quitBtn.gameObject.SetActive(false);
        UIEventListener.Get(closeBtn).onClick = ClosePop;
        UIEventListener.Get(background).onClick = ClosePop;
        gameObject.GetComponent<UIPanel>().depth = UIPanel.nextUnusedDepth + 1;
    }

    /// <summary>
    /// 初始化，默认确认按钮
    /// </summary>
    /// <param name="info"></param>
    /// <param name="color"></param>
    /// <param name="tipsEnsure"></param>
    public void Init(string info, Color color, Action tipsEnsure)
    {
        if(this.UseLua<string,Color,Action>("Init",info,color,tipsEnsure))
        {
            return;
        }

        // Color is set here because the chained overload changes only the text.
        tipsLabel.color = color;
        Init(info, tipsEnsure);
    }

    /// <summary>
    /// 初始化，默认颜色
    /// </summary>
    /// <param name="info"></param>
    /// <param name="tipsEnsure"></param>
    /// <param name="tipsQuit"></param>
    public void Init(string info, Action tipsEnsure,Action tipsQuit)
    {
        if(this.UseLua<string,Action,Action>("Init",info,tipsEnsure,tipsQuit))
        {
            return;
        }

        this.tipsQuit = tipsQuit;
        Init(info, tipsEnsure);
    }


    /// <summary>
    /// 初始化，传入带参数的确认按钮
    /// </summary>
    /// <param name="info"></param>
    /// <param name="tipsEnsure"></param>
    /// <param name="param"></param>
    public void Init(string info, Action<ArrayList> tipsEnsure, ArrayList param)
    {
        if(this.UseLua<string,Action<ArrayList>,ArrayList>("Init",info,tipsEnsure,param))
        {
            return;
        }

        // These fields are kept across Init calls. Ensure invokes tipsEnsure and
        // tipsEnsureWithParam whenever either is set.
        this.tipsEnsureWithParam = tipsEnsure;
        this.ensureParam = param;
        tipsLabel.text = info;
        tipsType = TipsType.Other;

        UIEventListener.Get(ensureQuitBtn).onClick = Ensure;
        UIEventListener.Get(closeBtn).onClick = ClosePop;
        UIEventListener.Get(quitBtn).onClick = ClosePop;
        UIEventListener.Get(background).onClick = ClosePop;
        gameObject.GetComponent<UIPanel>().depth = UIPanel.nextUnusedDepth + 1;
    }

    /// <summary>
    /// 初始化，默认按钮
    /// </summary>
    /// <param name="info"></param>
    /// <param name="tipsEnsure"></param>
    public void Init(string info, Action tipsEnsure)
    {
        if(this.UseLua<string,Action>("Init",info,tipsEnsure))
        {
            return;
        }

        tipsLabel.text = info;
        this.tipsEnsure = tipsEnsure;
        tipsType = TipsType.Other;

        UIEventListener.Get(ensureQuitBtn).onClick = Ensure;
        UIEventListener.Get(closeBtn).onClick = ClosePop;
        UIEventListener.Get(quitBtn).onClick = ClosePop;
        UIEventListener.Get(background).onClick = ClosePop;
        gameObject.GetComponent<UIPanel>().depth = UIPanel.nextUnusedDepth + 1;
    }

    public void Init(string info, Action tipsEnsure,bool enableQuit,string tittle=null)
    {
        if(this.UseLua<string,Action,bool>("Init",info,tipsEnsure,enableQuit))
        {
            return;
        }

        Init(info, tipsEnsure);
        this.enableQuit = enableQuit;
        // Both dismiss buttons follow enableQuit. The background collider is switched off either
        // way, so clicking outside the popup does nothing.
        quitBtn.SetActive(enableQuit);
        closeBtn.SetActive(enableQuit);
        background.GetComponent<BoxCollider>().enabled = false;
        if (!enableQuit)
        {
            // With no quit button, the confirm button is moved to local (0, -110, 0).
            ensureQuitBtn.transform.localPosition = new Vector3(0, -110, 0);
        }
        // The title object is shown only when a title is given; otherwise it stays as the prefab
        // left it.
        if(tittle!=null)
        {
            tittleObj.SetActive(true);
            tittleLabel.text = tittle;
        }
    }

    public void Init(string info, string buttonName, Action tipsEnsure)
    {
        if(this.UseLua<string,string,Action>("Init",info,buttonName,tipsEnsure))
        {
            return;
        }

        // If no label was found in Awake, the button keeps its default caption.
        if(buttonNameLabel!=null)
        {
            buttonNameLabel.text = buttonName;
        }
        Init(info, tipsEnsure);
    }

    /// <summary>
    /// 初始化，带按钮名称
    /// </summary>
    /// <param name="info"></param>
    /// <param name="buttonName"></param>
    /// <param name="enableQuit"></param>
    /// <param name="tipsEnsure"></param>
    public void Init(string info, string buttonName, bool enableQuit, Action tipsEnsure)
    {
        if(this.UseLua<string,string,bool,Action>("Init",info,buttonName,enableQuit,tipsEnsure))
        {
            return;
        }

        Init(info, buttonName, tipsEnsure);
        // Here the quit button stays visible but is disabled. The background click handler is
        // cleared as well as its collider.
        quitBtn.GetComponent<UIButton>().isEnabled = enableQuit;
        background.GetComponent<BoxCollider>().enabled = false;
        UIEventListener.Get(background).onClick = null;
        closeBtn.SetActive(enableQuit);
    }

    /// <summary>
    /// Init,并且render为400，最前面，目前只有选英雄副本
    /// </summary>
    /// <param name="info"></param>
    /// <param name="enableQuit"></param>
    /// <param name="tipsEnsure"></param>
    /// <param name="tipsQuit"></param>
    public void InitOnTop(string info, bool enableQuit = false, Action tipsEnsure = null, Action tipsQuit = null)
    {
        if(this.UseLua<string,bool,Action,Action>("InitOnTop",info,enableQuit,tipsEnsure,tipsQuit))
        {
            return;
        }

        Init(info, tipsEnsure);
        quitBtn.GetComponent<UIButton>().isEnabled = enableQuit;
        background.GetComponent<BoxCollider>().enabled = false;
        UIEventListener.Get(background).onClick = null;
        closeBtn.SetActive(enableQuit);
        // A sortingOrder of 400 draws this panel above any panel with a lower sorting order.
        gameObject.GetComponent<UIPanel>().sortingOrder = 400;
    }

    /// <summary>
    /// 点击确定，回调执行事件
    /// </summary>
    /// <param name="sender"></param>
    private void Ensure(GameObject sender)
    {
        // Other runs the stored callbacks and then closes. QuitGameTips quits the application. Any
        // other type just closes.
        if (tipsType == TipsType.Other)
        {
            if (tipsEnsure != null)
            {
                tipsEnsure();
            }
            if (tipsEnsureWithParam != null)
            {
                tipsEnsureWithParam(ensureParam);
            }
            ClosePop();
            return;
        }
        else
            if (tipsType == TipsType.QuitGameTips)
        {
            UnityEngine.Application.Quit();
        }
        ClosePop();
    }

    /// <summary>
    /// Handler for close, quit and background clicks, and the only path that runs tipsQuit.
    /// </summary>
    private void ClosePop(GameObject sender)
    {
        if(tipsQuit!=null)
        {
            tipsQuit();
        }
        PopViewManager.ClosePopPanel(gameObject);
    }
    /// <summary>
    /// Closes without running tipsQuit, which is why a confirm click never triggers the quit
    /// callback.
    /// </summary>
    public void ClosePop()
    {
        PopViewManager.ClosePopPanel(gameObject);
    }
}
