/*
 * Settings panel with toggles for music, sound and voice. Each is stored as a PlayerPrefs int
 * where 0 means on and 1 means off. Clicking a toggle flips the stored value, sends a local
 * OnSwitch message to the audio control manager and sends SYSTEM_SWITCH to the server with the
 * matching switch type. Init redraws the labels and toggle states from PlayerPrefs; it runs on
 * Start and again whenever a SYSTEM_SWITCH packet arrives while the panel is enabled. The noon and
 * afternoon buttons have no C# behavior beyond the UseLua check.
 */
using UnityEngine;

[LuaExport]
public class GameSetupScript : HotFixBridge
{
	public GameObject BGMBtn;

	public GameObject soundBtn;

	public GameObject speakBtn;

    public GameObject noonSenderBtn;

    public GameObject afternoonSenderBtn;

    public UILabel BGMLab;
    
    public UILabel soundLab;

	public UILabel voiceLab;

    public UILabel noonSender;

    public UILabel afternoonSender;

	// Use this for initialization
	protected override void Start ()
    {
        if (UseLua("Start"))
        {
            return;
        }
        UIEventListener.Get(BGMBtn).onClick = GetBGM;
		UIEventListener.Get(soundBtn).onClick = GetSound;
		UIEventListener.Get(speakBtn).onClick = GetSpeak;
        UIEventListener.Get(noonSenderBtn).onClick = NoonSender;
        UIEventListener.Get(afternoonSenderBtn).onClick += AfterNoonSender;

        Init();
	}
	
	void Init()
	{
        if (UseLua("Init"))
        {
            return;
        }
        // A missing key reads as 0, so on a fresh install every switch shows as on.
        if(PlayerPrefs.GetInt("MusicSwitch") == 0)
        {
            BGMLab.text = LabelDescManager.GetStr("Setup_Open");
            BGMBtn.GetComponent<UIToggle>().value = true;
        }
        else
        {
            BGMLab.text = LabelDescManager.GetStr("Setup_Close");
            BGMBtn.GetComponent<UIToggle>().value = false;
        }

        if (PlayerPrefs.GetInt("SoundSwitch") == 0)
        {
            soundLab.text = LabelDescManager.GetStr("Setup_Open");
            soundBtn.GetComponent<UIToggle>().value = true;
        }
        else
        {
            soundLab.text = LabelDescManager.GetStr("Setup_Close");
            soundBtn.GetComponent<UIToggle>().value = false;
        }

        if (PlayerPrefs.GetInt("VoiceSwitch") == 0)
        {
            voiceLab.text = LabelDescManager.GetStr("Setup_Open");
            speakBtn.GetComponent<UIToggle>().value = true;
        }
        else
        {
            voiceLab.text = LabelDescManager.GetStr("Setup_Close");
            speakBtn.GetComponent<UIToggle>().value = false;
        }
      
	}

    protected override void OnEnable()
    {
        if (UseLua("OnEnable"))
        {
            return;
        }
        PacketManager.OnReceiveEvent += OnReceive;
    }

    protected override void OnDisable()
    {
        if (UseLua("OnDisable"))
        {
            return;
        }
        PacketManager.OnReceiveEvent -= OnReceive;
    }

    void GetBGM(GameObject go)
    {
        if (this.UseLua("GetBGM", go))
        {
            return;
        }
        int temp = PlayerPrefs.GetInt("MusicSwitch");
        int num;
        // Any value other than 1 becomes 1. So 0 (on) goes to 1 (off), 1 goes to 0, and an
        // unexpected stored 2 also becomes 1.
        if (temp == 1)
            num = 0;
        else
            num = 1;
        // The pref is written before the audio manager and the server are notified, so anything
        // that reads MusicSwitch while handling OnSwitch already sees the new value.
        PlayerPrefs.SetInt("MusicSwitch", num);
        LocalMessage.SendLocalMessage(LocalOpcodes.AUDIO_CONTROL_MANAGER, "OnSwitch", null);
        Singleton<SendPacket>.Instance.SYSTEM_SWITCH(SwitchTypeEnum.SWITCH_TYPE_MUSIC);
    }
	void GetSound(GameObject go)
    {
        if (this.UseLua("GetSound", go))
        {
            return;
        }
        int temp = PlayerPrefs.GetInt("SoundSwitch");
        int num;
        if (temp == 1)
            num = 0;
        else
            num = 1;
        // Same flip as GetBGM, applied to SoundSwitch with the sound switch type.
        PlayerPrefs.SetInt("SoundSwitch", num);
        LocalMessage.SendLocalMessage(LocalOpcodes.AUDIO_CONTROL_MANAGER, "OnSwitch", null);
        Singleton<SendPacket>.Instance.SYSTEM_SWITCH(SwitchTypeEnum.SWITCH_TYPE_SOUND);
    }
	void GetSpeak(GameObject go)
    {
        if (this.UseLua("GetSpeak", go))
        {
            return;
        }
        int temp = PlayerPrefs.GetInt("VoiceSwitch");
        int num;
        if(temp == 1)
            num = 0;
        else
            num = 1;
        // Same flip, applied to VoiceSwitch with the voice switch type.
        PlayerPrefs.SetInt("VoiceSwitch", num);
        LocalMessage.SendLocalMessage(LocalOpcodes.AUDIO_CONTROL_MANAGER, "OnSwitch", null);
        Singleton<SendPacket>.Instance.SYSTEM_SWITCH(SwitchTypeEnum.SWITCH_TYPE_VOICE);
    }

    void NoonSender(GameObject go)
    {
        if (this.UseLua("NoonSender", go))
        {
            return;
        }
    }

    void AfterNoonSender(GameObject go)
    {
        if (this.UseLua("AfterNoonSender", go))
        {
            return;
        }
    }

    void OnReceive(Opcodes opCode)
    {
        if (this.UseLua("OnReceive", opCode))
        {
            return;
        }
        switch (opCode)
        {
            case Opcodes.SYSTEM_SWITCH:
                // The click handlers do not update the labels themselves; they refresh only when
                // this server reply arrives.
                Init();
                break;
        }
    }
}
