/*
 * Switches between a main settings panel and a game settings panel inside one popup. Init shows
 * the main panel and hides the other, the two tab buttons show or hide the game panel over it, and
 * close removes the whole popup. Each method returns early when UseLua reports true.
 */
using UnityEngine;

[LuaExportAttribute]
public class SetupScript : HotFixBridge
{
    public GameObject userInformationBtn;
    public GameObject sysytemSetUpBtn;
    public GameObject closeBtn;
    public UIPanel setupMainPanel;
    public UIPanel gameSetupPanel;

    protected override void Start()
    {
        if (UseLua("Start")) return;

        UIEventListener.Get(userInformationBtn).onClick = OpenMainPanel;
        UIEventListener.Get(sysytemSetUpBtn).onClick = OpenGameSetupPanel;
        UIEventListener.Get(closeBtn).onClick = ClosePanel;

        Init();
    }

    private void Init()
    {
        if (UseLua("Init")) return;

        gameSetupPanel.gameObject.SetActive(false);
        setupMainPanel.gameObject.SetActive(true);
    }

    private void OpenMainPanel(GameObject go)
    {
        if (UseLua<GameObject>("OpenMainPanel", go)) return;

        // Nothing here hides the main panel, so hiding the game panel is enough to reveal it
        // again.
        gameSetupPanel.gameObject.SetActive(false);
    }

    private void OpenGameSetupPanel(GameObject go)
    {
        if (UseLua<GameObject>("OpenGameSetupPanel", go)) return;

        gameSetupPanel.gameObject.SetActive(true);
    }

    private void OpenAnnouncement(GameObject go)
    {
        if (UseLua<GameObject>("OpenAnnouncement", go)) return;
    }
    
    private void ClosePanel(GameObject go)
    {
        if (UseLua<GameObject>("ClosePanel", go)) return;
        
        PopViewManager.ClosePopPanel(this.gameObject);
    }
}
