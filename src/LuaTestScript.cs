/*
 * Debug panel that runs the text typed into input as Lua through LuaScriptMgr, and copies Unity
 * log messages into textList while enabled. Awake calls LuaInit before the UseLua check and hides
 * the console window, which the console button then shows or hides. Errors and exceptions appear
 * in red.
 */
using System;
using UnityEngine;

public class LuaTestScript : HotFixBridge
{
    public GameObject CloseBtn; 

    public UILabel testField;

    public UIInput input;

    public UIScrollView mScrollView;

    public UIScrollBar mScrollBar;

    public GameObject ensurnBtn;

    public GameObject button1;

    public GameObject button2;

    public GameObject button3;

    public GameObject button4;

    public GameObject button5;

    public GameObject consoleBtn;

    public UITextList textList;

    public GameObject consoleWindow;

    private LuaScriptMgr lua;

    public UILabel lab;

    public Action onLogChange;

    private bool isOpen;

    public GameObject clearBtn;

    protected override void Awake()
    {
        LuaInit();

        if (UseLua("Awake"))
        {
            return;
        }
        // lua is assigned only here, so DoLuaFunction relies on Awake having taken this C# path.
        lua = LuaScriptMgr.Instance;
        isOpen = false;
        consoleWindow.SetActive(false);
    }

	// Use this for initialization
    protected override void Start()
    {
        if (UseLua("Start"))
        {
            return;
        }
        UIEventListener.Get(CloseBtn).onClick = ClosePop;
        UIEventListener.Get(ensurnBtn).onClick = DoLuaFunction;
        UIEventListener.Get(consoleBtn).onClick = OpenConsoleWindow;
        UIEventListener.Get(clearBtn).onClick = ClearTextList;
        input.onChange.Add(new EventDelegate(OnTextInput));
	}
	
	void ClosePop(GameObject go)
    {
        PopViewManager.ClosePopPanel(gameObject);
	}
	
	void OnTextInput()
	{
        // Once the label is taller than 276 and the scroll bar is at the end (0.99 or more), the
        // view springs to keep the bottom in sight. For example, a height of 300 targets y 53.
        if (testField.height > 276 && mScrollBar.value >= 0.99)
        {
            SpringPanel.Begin(mScrollView.gameObject, new Vector3(0,testField.height - 247), 8f);
        }
	}

	void DoLuaFunction(GameObject go)
	{
        string str = input.value;
		lua.DoString(str);
	}

    /// <summary>
    /// Signature of Application.logMessageReceived: str is the message and logStr is the stack
    /// trace, which is not shown.
    /// </summary>
    void OnChange(string str, string logStr, LogType type)
    {
        if(type == LogType.Error || type == LogType.Exception)
        {
            textList.Add("[FF0000]" +  str + "[-]");
        }
        else
        {
            textList.Add(str);
        }
    }

    protected override void OnEnable()
    {
        if (UseLua("OnEnable"))
        {
            return;
        }
        Application.logMessageReceived += OnChange;
    }

    protected override void OnDisable()
    {
        if (UseLua("OnDisable"))
        {
            return;
        }
        Application.logMessageReceived -= OnChange;
    }

    void OpenConsoleWindow(GameObject go)
    {
        // isOpen records the window state, so each click flips it.
        if (!isOpen)
        {
            consoleWindow.gameObject.SetActive(true);
            isOpen = true;
        }
        else
        {
            consoleWindow.gameObject.SetActive(false);
            isOpen = false;
        }
    }

    void ClearTextList(GameObject go)
    {
        textList.Clear();
    }
}
