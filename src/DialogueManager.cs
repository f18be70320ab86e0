/*
 * Plays a scripted dialogue from a queue of lines, each setting up to three portraits, a speaker
 * name, typed text, an optional move and a voice clip. Show replaces any open dialogue and loads
 * the panel, keeping the one live instance in a static field. A background click first completes
 * the typewriter, then advances. When the queue empties, the panel closes and the end callback
 * runs. While lines are shown, the text tips object sits on the "Dialogue" layer and returns to
 * "UI" after the last line.
 */
using System;
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class DialogueManager : HotFixBridge
{
    private static DialogueManager _Instance;

    public UITexture[] texArr;
    public UILabel leftNameLabel;
    public UILabel talkLabel;

    public GameObject bg;
    public GameObject skipBtn;

    private string userNickName = string.Empty;
    private TypewriterEffect writeEff;
    private System.Action endCallBack;
    private System.Action<GameObject> onSkip;
    private Queue<DialoguePro> dialogueQueue;
    /// <summary>
    /// Starting local positions of the three portraits, which CheckMove uses as slots.
    /// </summary>
    private List<Vector3> posArr;

    public UIRect mRect;
    string mainHeroRes;

    public static void Show(int dialogueId, Action endCallBack = null, Action<GameObject> onSkip = null)
    {
        if(LuaHander.UseLuaStatic("Common/DialogueManagerLua.Show", dialogueId, endCallBack, onSkip))
            return;
        if (_Instance != null)
        {
            // Passing false keeps the old dialogue's end callback from running when it is
            // replaced.
            _Instance.CloseDialoguePanel(false);
        }

        Action<GameObject> action = (GameObject objPrefab) =>
        {
            _Instance = objPrefab.GetComponent<DialogueManager>();
            _Instance.ShowDialogue(dialogueId, endCallBack, onSkip);
        };

        LobbyManager.Instance.SwitchPopView(LobbyPopEnum.Lobby_DialoguePanel, action);
    }

    public static void Hide()
    {
        if (_Instance != null)
        {
            _Instance.CloseDialoguePanel(false);
        }
    }


    protected override void Awake()
    {
        LuaInit();
        if (UseLua("Awake"))
            return;
        writeEff = talkLabel.GetComponent<TypewriterEffect>();
        // When the typewriter finishes, OnWriteEffEnd clears writeFlage.
        writeEff.onFinished.Add(new EventDelegate(OnWriteEffEnd));

        //获得昵称
        userNickName = Singleton<UserDataManager>.Instance.mUserAttr.tNickName;

        foreach (HeroData heroData in Singleton<UserDataManager>.Instance.mHeroDataManager.mHeroMap.Values)
        {
            // Picks the portrait of the current main hero for lines whose body is "-1"; it stays
            // null if no hero matches.
            if (Singleton<UserDataManager>.Instance.mUserAttr.tNowMainHeroId == heroData.mHeroId)
                mainHeroRes = DownLoadDataManager.Instance.heroDic[heroData.mHeroProId].BigPic;
        }
    }

    protected override void Start()
    {
        if (UseLua("Start"))
            return;
        UIEventListener.Get(bg).onClick = OnBgClick;
        UIEventListener.Get(skipBtn).onClick = OnSkipClick;

        posArr = new List<Vector3>();
        foreach (var v in texArr)
        {
            posArr.Add(v.transform.localPosition);
        }
    }

    /// <summary>
    /// True while the current line is still being typed; SetContent sets it and the typewriter's
    /// finish clears it.
    /// </summary>
    private bool writeFlage;

    private void OnWriteEffEnd()
    {
        if (writeFlage)
        {
            writeFlage = false;
        }
    }

    public void ShowDialogue(int dialogueId, System.Action callBack, System.Action<GameObject> onSkip)
    {
        if(this.UseLua("ShowDialogue", dialogueId, callBack, onSkip))
            return;
        Debuger.Log("start dialogue id = " + dialogueId);
        endCallBack = callBack;
        this.onSkip = onSkip;
        skipBtn.SetActive(onSkip != null);

        // Builds a fresh queue from the configured lines, so dequeuing leaves the shared table
        // unchanged.
        dialogueQueue = new Queue<DialoguePro>(DownLoadDataManager.Instance.mDialogueProDic[dialogueId]);
        NextDialogue();
    }

    private void NextDialogue()
    {
        if (dialogueQueue.Count > 0)
        {
            ShowDialogue(dialogueQueue.Dequeue());
			PopViewManager.Instance.textTipsManager.gameObject.layer = LayerMask.NameToLayer ("Dialogue");
        }
        else
        {
            CloseDialoguePanel();
			PopViewManager.Instance.textTipsManager.gameObject.layer = LayerMask.NameToLayer ("UI");
        }
    }

    private void ShowDialogue(DialoguePro pro)
    {
        // Slots 0, 1 and 2 are left, middle and right, so texArr needs at least three entries.
        SetBodyTex(texArr[0], pro.tLeftBody, pro.tLeftFace);
        SetBodyTex(texArr[1], pro.tMiddleBody, pro.tMiddleFace);
        SetBodyTex(texArr[2], pro.tRightBody, pro.tRightFace);

        SetNameLabel(pro.tName);
        SetContent(pro.tContent);
        SetTexDepth(pro.tTalkTarget);

        CheckMove(pro.tMoveType);

        PlayAudio(pro.tVoiceID);
    }

    void CheckMove(string type)
    {
        // "0" means no movement for this line.
        if (type == "0")
            return;
        string[] pairs = type.Split('|');
        foreach (string pair in pairs)
        {
            // Each pair "from-to" uses 1-based slots. For example, "1-3" puts the right portrait
            // at the left slot and slides it to the right slot in 0.2 seconds.
            string[] arr = pair.Split('-');

            UITexture tex = texArr[Int32.Parse(arr[1]) - 1];
            tex.transform.localPosition = posArr[Int32.Parse(arr[0])-1];
            Vector3 vec = posArr[Int32.Parse(arr[1])-1];
            TweenPosition.Begin(tex.gameObject, 0.2f, vec);
            
        }
        
    }

    /// <summary>
    /// Sets the body tex.
    /// </summary>
    /// <param name="tex">Tex.</param>
    /// <param name="res">Res.</param>
    /// <param name="face">Face.</param>
    private void SetBodyTex(UITexture tex, string res, int face)
    {
        if (res == "0")	//0代表没有人
        {
            tex.gameObject.SetActive(false);
            return;
        }
        if (res == "-1")	//主角
        {
            ResoursesManager.SetHeroTex(tex, mainHeroRes);
        }else
        {
            ResoursesManager.SetHeroTex(tex, res);   
        }
        tex.gameObject.SetActive(true);
        // Face sets the x scale, so -1 mirrors the portrait and 1 keeps it as is.
        tex.transform.localScale = new Vector3(face, 1, 1);
    }

    /// <summary>
    /// Sets the name label.
    /// </summary>
    /// <param name="name">Name.</param>
    private void SetNameLabel(string name)
    {
        if (name == "-1")	//主角
        {
            leftNameLabel.text = Singleton<UserDataManager>.Instance.mUserAttr.tNickName;
            // Falls back to a localized default name when the player has no nickname.
            if (string.IsNullOrEmpty(leftNameLabel.text))
                leftNameLabel.text = StringParse.MultiLanguageString("hero_name_266");
        }
        else
            leftNameLabel.text = StringParse.MultiLanguageString(name);

        // Re-evaluates anchors so elements tied to this rect follow the new name.
        mRect.ResetAndUpdateAnchors();
    }

    /// <summary>
    /// Sets the content.
    /// </summary>
    /// <param name="content">Content.</param>
    private void SetContent(string content)
    {
        // Localizes the line and replaces the {####} placeholder with the nickname read in Awake.
        talkLabel.text = StringParse.MultiLanguageString(content).Replace("{####}", userNickName);
        writeEff.ResetToBeginning();
        writeFlage = true;
    }

    /// <summary>
    /// Sets the tex depth.设置NPC的表现：与主角的位置代表他要强调谁，亮代表在说话
    /// </summary>
    /// <param name="target">Target.</param>
    private void SetTexDepth(int target)
    {
        for (int i = 0; i < texArr.Length; i++)
        {
            // Target is 1-based: target 2 lights texArr[1] in white at depth 5 and grays the
            // others at depth 4, while 0 grays all three.
            if (i == target - 1)
            {
                texArr[i].color = Color.white;
                texArr[i].depth = 5;
            }
            else
            {
                texArr[i].color = Color.gray;
                texArr[i].depth = 4;
            }
        }
    }

    /// <summary>
    /// Plaies the audio.播放配音
    /// </summary>
    /// <param name="audioId">Audio identifier.</param>
    private void PlayAudio(int audioId)
    {
        // 0 means the line has no voice.
        if (audioId == 0)
            return;
        else {
            UIAudioControl.PlaySingleAudio(audioId);
        }
    }


    void OnBgClick(GameObject sender)
    {
        // The first click completes the typing; the next one moves on to the following line.
        if (writeFlage)
        {
            writeEff.Finish();
        }
        else
        {
            NextDialogue();
        }
    }

    void OnSkipClick(GameObject sender)
    {
        // Passes the skip button to the caller's skip handler; the dialogue is not closed here.
        if (onSkip != null)
            onSkip(sender);
    }

    public void CloseDialoguePanel(bool doCallBack = true)
    {
        if(this.UseLua("CloseDialoguePanel", doCallBack))
            return;
        PopViewManager.ClosePopPanel(gameObject);
        // Cleared so that Show and Hide no longer act on this closed panel.
        _Instance = null;

        // Within this class, Show and Hide pass false, and only NextDialogue at the end of the
        // queue uses the default true.
        if (doCallBack && endCallBack != null)
        {
            endCallBack();
        }
    }


}
