/*
 * Holds one gate entry. InitGate ties it to the shared scroll view, stores the gate data and click
 * callback, and shows the gate name. A click on the object passes the entry back through that
 * callback.
 */
using UnityEngine;
using System;

public class CommonGatePrefab : MonoBehaviour
{
    public UILabel labelName;

    void Start()
    {
        UIEventListener.Get(gameObject).onClick = OnClickGate;
    }

    Action<CommonGatePrefab> onClick;
    public CommonGatePro commonGatePro;

    public void InitGate(CommonGatePro commonGatePro, Action<CommonGatePrefab> action, UIScrollView scrollView)
    {
        GetComponent<UIDragScrollView>().scrollView = scrollView;
        onClick = action;
        this.commonGatePro = commonGatePro;
        labelName.text = commonGatePro.tName;
    }

    void OnClickGate(GameObject obj)
    {
        onClick(this);
    }
}
