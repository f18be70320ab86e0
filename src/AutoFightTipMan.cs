/*
 * Shows the auto-fight tip popup as a lazily loaded singleton under the popup root, with a row of
 * three dots that animates in a loop. The Instance getter requests the prefab and sets the static
 * instance inside the load callback. SetDepth then picks the render layer and the background
 * height and starts the dot coroutine, which restarts itself every 0.6 seconds. The cancel button
 * turns off both auto-fight flags in the gate data, broadcasts the change and closes the popup.
 * OnDestroy clears the static, so the next access loads a fresh copy. Each method first offers the
 * call to the script layer through UseLua and skips its own body when that returns true.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class AutoFightTipMan : HotFixBridge
{
    #region 变量
    /// <summary> 界面实例</summary>
    private static AutoFightTipMan instance;
    public GameObject cancelBtn;
    private UIPanel panel;
    public UnityEngine.GameObject[] botPoint = new UnityEngine.GameObject[3];
    /// <summary>
    /// Step counter for the dot animation; it counts 1 to 4 and then goes back to 0.
    /// </summary>
    private int pointNum;
    public UISprite bg;
    #endregion

    #region 界面构造
    public static AutoFightTipMan Instance
    {
        get
        {
            if (instance == null)
            {
                string strResPath = ResourcesPath.CreatePath("PopView/Lobby/AutoFightTipPre");
                System.Action<GameObject> callback = (go) =>
                {
                    var uIObject = NGUITools.AddChild(PopViewManager.Instance.transform.gameObject, go);
                    instance = uIObject.GetComponent<AutoFightTipMan>();
                    instance.panel = uIObject.GetComponent<UIPanel>();
                    // Placed 10 above the next unused panel depth so the popup draws over panels
                    // already open.
                    instance.panel.depth = UIPanel.nextUnusedDepth + 10;
                    instance.transform.localPosition = new Vector3(0, -250, 0);
                };
                // Returns whatever instance holds after the load request, so the result is null if
                // the callback has not run yet.
                AssetBundleManager.Instance.GetGameObjectFromResource(strResPath, "AutoFightTipPre", callback);
            }
            return instance;
        }
    }

    #endregion

    protected override void Start()
    {
        // When the script layer handles Start, the base Start runs and the cancel handler below is
        // not attached here.
        if(UseLua("Start"))
        {
            //调用脚本版本
            base.Start();
            return;
        }

        UIEventListener.Get(cancelBtn).onClick += CancelBtn;
    }
    public void SetDepth(bool dialogLayer = false)
    {
        if (UseLua("SetDepth", dialogLayer))
            return;
        if (panel != null)
        {
            panel.depth = UIPanel.nextUnusedDepth + 10;
        }
        // The Dialogue layer uses a taller background (211) than the UI layer (150);
        // NGUITools.SetLayer applies the layer to every child as well.
        if (dialogLayer)
        {
            //设置层级和深度
            instance.gameObject.layer = LayerMask.NameToLayer("Dialogue");
            NGUITools.SetLayer(instance.gameObject, LayerMask.NameToLayer("Dialogue"));
            bg.SetDimensions(1352, 211);
        }
        else
        {
            //设置层级和深度
            instance.gameObject.layer = LayerMask.NameToLayer("UI");
            NGUITools.SetLayer(instance.gameObject, LayerMask.NameToLayer("UI"));
            bg.SetDimensions(1352, 150);
        }
        // Started by name so the coroutine can stop and restart itself by that same name.
        StartCoroutine("SetBotPoint");
    }

    private void CancelBtn(GameObject sender)
    {
        if(UseLua("CancelBtn", sender))
            return;
        // Both flags are cleared before the message is sent, so listeners that read the gate data
        // see auto-fight off.
        Singleton<UserDataManager>.Instance.mGateDataManager.autoFightVip = false;
        Singleton<UserDataManager>.Instance.mGateDataManager.isAutoChrono = false;
        LocalMessage.SendLocalMessage(LocalOpcodes.Gate_AutoFight, "SetValue");
        PopViewManager.ClosePopPanel(gameObject);
    }
    IEnumerator SetBotPoint()
    {
        // Each step waits 0.6 s, so a full cycle of one, two and three dots and then none takes
        // 2.4 s.
        yield return new WaitForSeconds(0.6f);
        pointNum++;
        switch (pointNum)
        {
            case 1:
                botPoint[0].SetActive(true);
                botPoint[1].SetActive(false);
                botPoint[2].SetActive(false);
                StopCoroutine("SetBotPoint");
                StartCoroutine("SetBotPoint");
                break;
            case 2:
                botPoint[0].SetActive(true);
                botPoint[1].SetActive(true);
                botPoint[2].SetActive(false);
                StopCoroutine("SetBotPoint");
                StartCoroutine("SetBotPoint");
                break;
            case 3:
                botPoint[0].SetActive(true);
                botPoint[1].SetActive(true);
                botPoint[2].SetActive(true);
                StopCoroutine("SetBotPoint");
                StartCoroutine("SetBotPoint");
                break;
            case 4:
                botPoint[0].SetActive(false);
                botPoint[1].SetActive(false);
                botPoint[2].SetActive(false);
                // Resetting to 0 makes the next step show one dot again.
                pointNum = 0;
                StopCoroutine("SetBotPoint");
                StartCoroutine("SetBotPoint");
                break;
        }
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();
        // When isUseOnDestroy is set, the static instance is left as it is.
        if(isUseOnDestroy)
            return;
        instance = null;
    }
}
