/*
 * Sets up a popup: Init shows the title and binds the three buttons, and every click ends in
 * DestoryOpenURLMan, with the confirm and mark buttons logging first.
 */
using UnityEngine;

public partial class OpenURLMan : UIBase, IUIInit {
    public UILabel titleLab;
    /// <summary>
    /// 关闭按钮
    /// </summary>
    public GameObject closeBtn;
    public GameObject markClose;
    /// <summary>
    /// 确认按钮
    /// </summary>
    public GameObject okBtn;

    public void Init(string title, string url) {
        titleLab.text = title;
        
        // Assigning onClick replaces any earlier handler, so calling Init again rebinds the
        // buttons rather than stacking listeners.
        UIEventListener.Get(closeBtn).onClick = this.DestoryOpenURLMan;
        UIEventListener.Get(okBtn).onClick = this.OpenWebUrl;
        UIEventListener.Get(markClose).onClick = this.OpenWebUrl;
    }

    //跳转url
    private void OpenWebUrl(GameObject go) {
        DebugLogger.LogDefault("跳转了url");
        DestoryOpenURLMan(go);
    }
}
