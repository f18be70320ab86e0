/*
 * Holds the lobby's panels, objects, renderers and components that should vanish while a pop-up is
 * shown, and HideObj switches all of them at once. Other lobby scripts add entries through the
 * static Instance. The first instance to wake or start claims Instance, and it is cleared when
 * that object is destroyed.
 */
using System.Collections.Generic;
using UnityEngine;

public class LobbyInvisible : HotFixBridge
{
    public GameObject moshaBg;
    public List<UIPanel> panelList = new List<UIPanel>();
    public List<GameObject> lobbyobjList = new List<GameObject>();
    public List<Behaviour> controlledComponents = new List<Behaviour>();
    public List<Renderer> controlledRenders = new List<Renderer>();
    private static LobbyInvisible _Instance;
    public static LobbyInvisible Instance
    {
        get
        {
            return _Instance;
        }
    }

    protected override void Awake()
    {
        LuaInit();
        if (UseLua("Awake"))
            return;

        if (_Instance == null)
        {
            _Instance = this;
        }
    }

    protected override void Start()
    {
        if (UseLua("Start"))
            return;

        // Start repeats the claim because Awake returns before setting the instance when its Lua
        // override handles the call.
        if (_Instance == null)
        {
            _Instance = this;
        }
    }


    public void HideObj(bool hide)
    {
        Lobby.Instance.whetherInPop = hide;
        AutoGetRewardScript.TurnOn();
        for (int i = 0; i < panelList.Count; i++)
        {
            panelList[i].alpha = hide ? 0 : 1;
        }
        for (int i = 0; i < lobbyobjList.Count; i++)
        {
            lobbyobjList[i].SetActive(!hide);
        }
        // The null checks skip entries whose objects were destroyed after they were registered.
        for (int i = 0; i < controlledComponents.Count; i++)
        {
            if (controlledComponents[i] != null)
                controlledComponents[i].enabled = !hide;
        }
        for (int i = 0; i < controlledRenders.Count; i++)
        {
            if (controlledRenders[i] != null)
                controlledRenders[i].enabled = !hide;
        }
        // The background is shown exactly when everything else is hidden.
        moshaBg.SetActive(hide);
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();
        // Clears the instance only if this object is the one registered.
        if (_Instance == this)
            _Instance = null;
    }
}
