/*
 * Drives the arena entry panel. Unless a script override handles Start, it hooks the close button
 * to close this popup. It then tints and disables each of the two arena buttons whose feature is
 * not yet open for the lobby.
 */
using UnityEngine;


public class AreanDoorManager : HotFixBridge
{
    public GameObject closeBtn;
    public UIButton normalArena;
    public UIButton scoreArena;

    public UITexture normalArenaTex;
    public UITexture scoreArenaTex;

    protected override void Start()
    {
        if (UseLua("Start"))
        {
            return;
        }
        UIEventListener.Get(closeBtn).onClick += ClosePanel;

        Init();
    }

    private void Init()
    {

        // A locked feature gets a black tint and a disabled UIButton. An open one is re-enabled
        // with the bright tint, so calling Init again reflects a change in either direction.
        if (!LobbyManager.Instance.CheckFunOpen(FunctionType.FUNCTION_TYPE_SCORE_ARENA))
        {
            scoreArena.enabled = false;
            scoreArenaTex.color = new Color(0f, 0f, 0f);
        }
        else
        {
            scoreArena.enabled = true;
            scoreArenaTex.color = new Color(255f, 255f, 255f);
        }

        if (!LobbyManager.Instance.CheckFunOpen(FunctionType.FUNCTION_TYPE_ARENA))
        {
            normalArena.enabled = false;
            normalArenaTex.color = new Color(0f, 0f, 0f);
        }
        else
        {
            normalArena.enabled = true;
            normalArenaTex.color = new Color(255f, 255f, 255f);
        }
    }

    private void ClosePanel(GameObject sender)
    {
        PopViewManager.ClosePopPanel(gameObject);
    }
}
