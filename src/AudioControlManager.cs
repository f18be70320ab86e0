/*
 * Plays the game's audio through two paths: one looping background-music AudioSource, and a
 * spawned MyAudioSource child for each effect, hero line or system sound. Requests arrive as local
 * messages with opcode AUDIO_CONTROL_MANAGER, and OnLocalRecive routes them by function name to
 * the Play methods. Each Play method checks its category switch, then plays at once or after a
 * delay coroutine. Clips are loaded through AssetBundleManager and kept in a small
 * least-recently-used cache keyed by clip name. InitBackGroundAudioClip has to run before
 * background music can play, because it builds the track groups and reads the configured volumes.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// 音效控制 
/// </summary>
public class AudioControlManager : HotFixBridge
{
    /// <summary>
    /// 单例
    /// </summary>
    private static AudioControlManager instance;

    /// <summary>
    /// Set by the first instance to reach Start and cleared in OnDestroy, so it is null before
    /// Start and after destruction.
    /// </summary>
    public static AudioControlManager Instance
    {
        get
        {
            return instance;
        }
    }

    /// <summary>
    /// 背景音乐播放组件
    /// </summary>
    public AudioSource audioSource;
    /// <summary>
    /// 音效播放
    /// </summary>
    public MyAudioSource audioSourcePrefab;
    /// <summary>
    /// 读取过的音频数据集
    /// </summary>
    Dictionary<string /*audioName*/, AudioClip> audioClipDic = new Dictionary<string, AudioClip>();
    /// <summary>
    /// 当前在使用的音频数据key值
    /// </summary>
    List<string> audioClipKeyList = new List<string>();
    /// <summary>
    /// 现在正在播的
    /// </summary>
    public List<MyAudioSource> nowAudioSourceList = new List<MyAudioSource>();
    /// <summary>
    /// 系统音效是否开
    /// </summary>
    bool iSystemAudioOpen = true;
    /// <summary>
    /// 系统音效音量
    /// </summary>
    public float systemVolume = 0.2F;
    /// <summary>
    /// 背景音乐是否开
    /// </summary>
    bool iBackMusicOpen = true;
    /// <summary>
    /// 背景音乐音量
    /// </summary>
    public float backMusicVolume = 1F;
    /// <summary>
    /// 英雄音乐是否开
    /// </summary>
    bool iHeroAudioOpen = true;
    /// <summary>
    /// 英雄音乐音量
    /// </summary>
    public float heroAudioVolume = 1F;
    /// <summary>
    /// 技能音效
    /// </summary>
    bool iSkillAudioOpen = true;
    /// <summary>
    /// 技能音效音量
    /// </summary>
    public float skillVolume = 0.2F;

    /// <summary>
    /// 背景音乐组
    /// </summary>
    Dictionary<int/*组id*/, List<AudioClipPro>> backGroundAudioDic = new Dictionary<int, List<AudioClipPro>>();


    /// <summary>
    /// Clears the clip cache and its recency list together, so the next GetAudioClip for any name
    /// goes back to AssetBundleManager.
    /// </summary>
    public void ClearAll()
    {
        audioClipDic.Clear();
        audioClipKeyList.Clear();
    }

    void Start()
    {
        // Only the first instance becomes the singleton; a later one still handles messages while
        // enabled but cannot be reached through Instance.
        if (instance == null)
        {
            instance = this;
        }
    }

    void OnDestroy()
    {
        // Destroys the spawned effect sources under this object through
        // MyAudioSource.DestroyAudioSource, which also releases heroes held in speekHeroList, then
        // stops the music loop and delay coroutines.
        MyAudioSource[] myAudioArray = this.gameObject.GetComponentsInChildren<MyAudioSource>();
        for (int i = 0; i < myAudioArray.Length; i++)
        {
            myAudioArray[i].DestroyAudioSource();
        }
        this.StopAllCoroutines();

        instance = null;
    }

    void OnStartGame()
    {
        // A stored switch value of 1 means off; a key that was never saved reads as 0, so that
        // category starts enabled.
        iBackMusicOpen = !(UnityEngine.PlayerPrefs.GetInt("MusicSwitch") == 1);
        if (iBackMusicOpen)
        {
            // Login music needs backGroundAudioDic to be filled by InitBackGroundAudioClip first,
            // or PlaySystemBackGround logs an error and plays nothing.
            PlaySystemBackGround(BackGroundAudioEnum.LOGINS);
        }

        // System and skill sounds share the SoundSwitch key, so they are toggled together.
        iSystemAudioOpen = !(UnityEngine.PlayerPrefs.GetInt("SoundSwitch") == 1);
        iSkillAudioOpen = !(UnityEngine.PlayerPrefs.GetInt("SoundSwitch") == 1);
        iHeroAudioOpen = !(UnityEngine.PlayerPrefs.GetInt("VoiceSwitch") == 1);
    }
    void OnSwitch()
    {
        // The old and new music switch are compared so the music is touched only when the switch
        // changed.
        bool beforeBackMusicOpen = iBackMusicOpen;
        iBackMusicOpen = !(UnityEngine.PlayerPrefs.GetInt("MusicSwitch") == 1);
        if (beforeBackMusicOpen && (!iBackMusicOpen))
        {
            // Switch turned off: PlaySystemBackGround sees iBackMusicOpen false and stops the
            // music and all coroutines, so the LOBBY argument goes unused here.
            PlaySystemBackGround(BackGroundAudioEnum.LOBBY);
        }
        else if ((!beforeBackMusicOpen) && iBackMusicOpen)
        {
            // Switch turned on: a random lobby track starts.
            PlaySystemBackGround(BackGroundAudioEnum.LOBBY);
        }

        iSystemAudioOpen = !(UnityEngine.PlayerPrefs.GetInt("SoundSwitch") == 1);
        iSkillAudioOpen = !(UnityEngine.PlayerPrefs.GetInt("SoundSwitch") == 1);
        iHeroAudioOpen = !(UnityEngine.PlayerPrefs.GetInt("VoiceSwitch") == 1);
    }

    /// <summary>
    /// Returns the cached clip for tName and moves that name to the end of audioClipKeyList, so the
    /// front of the list holds the least recently used name. On a miss it asks AssetBundleManager
    /// to load Audio/&lt;type folder&gt;/&lt;name&gt;. It returns whatever the callback has stored
    /// in clip by the time the call returns, which is null unless the callback ran before
    /// GetAudioClip returned.
    /// </summary>
    public AudioClip GetAudioClip(AudioClipPro audioClipPro)
    {
        AudioClip clip = null;
    
        string audioName = audioClipPro.tName;
        // A name of "0" marks an entry with no clip.
        if (audioName == "0")
        {
            return null;
        }
        string path = GetPath(audioClipPro);
        clip = GlobalCommonFunc.GetValue(audioClipDic, audioName);
        if (clip != null)
        {
            audioClipKeyList.Remove(audioName);
            audioClipKeyList.Add(audioName);
            return clip;
        }

        System.Action<AudioClip> callBack = (AudioClip objPrefab) =>
        {
            clip = objPrefab;

        // Evicts the least recently used clip once more than 15 names are tracked. With 15 names a
        // new one makes 16; with 16, the front one goes and the new one makes 16 again, so the
        // cache holds at most 16 clips.
        if (audioClipKeyList.Count > 15)
        {
            string removeKey = audioClipKeyList[0];
            audioClipDic.Remove(removeKey);
            audioClipKeyList.Remove(removeKey);
        }

        audioClipDic[audioName] = clip;
        // Removing before adding keeps each name in the list at most once.
        audioClipKeyList.Remove(audioName);
        audioClipKeyList.Add(audioName);


        };

        string finalPath = ResourcesPath.CreatePath("Audio/"+path+audioName);
        AssetBundleManager.Instance.GetAudioClip(finalPath, audioName, callBack, null);

        return clip;
    }

    /// <summary>
    /// Maps the clip type to its folder under Audio/. Attack, be-attack and death sounds share the
    /// Skill folder, and an unmatched type gives an empty path, so that clip is looked up directly
    /// under Audio/.
    /// </summary>
    string GetPath(AudioClipPro audioClipPro)
    {
        string path = string.Empty;
        switch ((AudioClipType)audioClipPro.tType)
        {
            case AudioClipType.SYSTEM:
                path = "System/";
                break;
            case AudioClipType.BACK_GROUND:
                path = "BackGround/";
                break;
            case AudioClipType.HERO:
                path = "Hero/";
                break;
            case AudioClipType.SKILL:
                path = "Skill/";
                break;
            case AudioClipType.ATTACK:
                path = "Skill/";
                break;
            case AudioClipType.BEATTACK:
                path = "Skill/";
                break;
            case AudioClipType.DEATH:
                path = "Skill/";
                break;
            case AudioClipType.PLOT:
                path = "Plot/";
                break;
            default:
                break;
        }
        return path;
    }

    /// <summary>
    /// PlaySystem, PlayHero, PlaySkill and PlaySingleAudio differ only in which switch gates them
    /// and, for PlaySingleAudio, the SINGLE play type; a positive delayTime defers the play through
    /// DelayTime.
    /// </summary>
    void PlaySystem(AudioClipPro audioClipPro)
    {
        // When UseLua returns true the hot-fix bridge has handled the call and the C# body is
        // skipped; many methods below open the same way.
        if (UseLua("PlaySystem", audioClipPro))
        {
            return;
        }
        if (!iSystemAudioOpen)
        {
            return;
        }

        if (audioClipPro.delayTime > 0)
        {
            StartCoroutine(DelayTime(audioClipPro));
        }
        else
        {
            PlayAudio(audioClipPro);
        }
    }
    void PlayHero(AudioClipPro audioClipPro)
    {
        if (UseLua("PlayHero", audioClipPro))
        {
            return;
        }
        if (iHeroAudioOpen)
        {
            if (audioClipPro.delayTime > 0)
            {
                StartCoroutine(DelayTime(audioClipPro));
            }
            else
            {
                PlayAudio(audioClipPro);
            }
        }
    }
    void PlaySkill(AudioClipPro audioClipPro)
    {
        if (UseLua("PlaySkill", audioClipPro))
        {
            return;
        }
        if (iSkillAudioOpen)
        {
            if (audioClipPro.delayTime > 0)
            {
                StartCoroutine(DelayTime(audioClipPro));
            }
            else
            {
                PlayAudio(audioClipPro);
            }
        }
    }

    void PlaySingleAudio(AudioClipPro audioClipPro)
    {
        if (UseLua("PlaySingleAudio", audioClipPro))
        {
            return;
        }
        // Single sounds are gated by the system switch, not a switch of their own.
        if (!iSystemAudioOpen)
        {
            return;
        }
        
        if (audioClipPro.delayTime > 0)
        {
            StartCoroutine(DelayTime(audioClipPro, AudioPlayTypeEnum.SINGLE));
        }
        else
        {
            PlayAudio(audioClipPro, AudioPlayTypeEnum.SINGLE);
        }
    }

    IEnumerator DelayTime(AudioClipPro audioClipPro, AudioPlayTypeEnum audioPlayTypeEnum = AudioPlayTypeEnum.NORMAL)
    {
        // delayTime counts tenths of a second, so 5 waits 0.5 s. Any StopAllCoroutines on this
        // object cancels the pending play, including a background-music change.
        yield return new WaitForSeconds(audioClipPro.delayTime * 0.1f);
        PlayAudio(audioClipPro, audioPlayTypeEnum);
    }

    void PlayAudio(AudioClipPro audioClipPro, AudioPlayTypeEnum audioPlayTypeEnum = AudioPlayTypeEnum.NORMAL)
    {
        if (UseLua("PlayAudio", audioClipPro))
        {
            return;
        }

        if (audioClipPro.tType == (int)AudioClipType.HERO)
        {
            // Hero lines listed in mHeroSpeekDic are limited to one per hero. If that hero is
            // already in speekHeroList the new line is dropped; otherwise the hero is reserved
            // until its source finishes or is destroyed.
            if (DownLoadDataManager.Instance.mHeroSpeekDic.ContainsKey(audioClipPro.tId))
            {
                int tHeroId = DownLoadDataManager.Instance.mHeroSpeekDic[audioClipPro.tId];
                if (speekHeroList.Contains(tHeroId))
                {
                    return;
                }
                else
                {
                    speekHeroList.Add(tHeroId);
                }
            }
        }

        // If the clip is still loading this returns null and the play is skipped, and a hero added
        // above is removed from speekHeroList because no source exists to free it.
        AudioClip clip = GetAudioClip(audioClipPro);
        if (clip == null)
        {
            if (audioClipPro.tType == (int)AudioClipType.HERO && DownLoadDataManager.Instance.mHeroSpeekDic.ContainsKey(audioClipPro.tId))
            {
                speekHeroList.Remove(DownLoadDataManager.Instance.mHeroSpeekDic[audioClipPro.tId]);
            }
            return;
        }

        // The source is created as a child so OnDestroy can find it; InitAudioSource starts
        // playback and schedules the source's own destruction.
        MyAudioSource prefab = NGUITools.AddChild(this.gameObject, audioSourcePrefab.gameObject).GetComponent<MyAudioSource>();
        prefab.InitAudioSource(clip, audioClipPro);
        if (audioPlayTypeEnum == AudioPlayTypeEnum.SINGLE)
        {
            // Only one SINGLE source exists at a time: the previous one is destroyed before the
            // new one is remembered.
            if (singleAudioSource != null)
            {
                singleAudioSource.DestroyAudioSource();
            }
            singleAudioSource = prefab;
        }
    }

    /// <summary>
    /// Hero ids with a line currently playing; added in PlayAudio, removed by MyAudioSource when
    /// the line ends or its source is destroyed, and read by UIAudioControl.PlayHeroSpeek.
    /// </summary>
    public List<int> speekHeroList = new List<int>();
    /// <summary>
    /// Last requested background track, replayed by PlayBackMusic each time a play of it ends.
    /// </summary>
    AudioClipPro backGroundAudio;
    /// <summary>
    /// Source from the most recent SINGLE play, destroyed when the next SINGLE play starts.
    /// </summary>
    MyAudioSource singleAudioSource;

    void InitBackGroundAudioClip()
    {
        if (UseLua("InitBackGroundAudioClip"))
        {
            return;
        }
        // Volumes are stored as thousandths, so 200 becomes 0.2; with no int config loaded, the
        // field defaults stay.
        if (DownLoadDataManager.Instance.intDic.Count > 0)
        {
            systemVolume = DownLoadDataManager.Instance.GetIntProValue(IntProEnum.INI_AUDIO_SYSTEM) / 1000F;
            backMusicVolume = DownLoadDataManager.Instance.GetIntProValue(IntProEnum.INI_AUDIO_BACKGROUND) / 1000F;
            heroAudioVolume = DownLoadDataManager.Instance.GetIntProValue(IntProEnum.INI_AUDIO_HERO_SPEEK) / 1000F;
            skillVolume = DownLoadDataManager.Instance.GetIntProValue(IntProEnum.INI_AUDIO_SKILL_EFFECT) / 1000F;
        }

        // Rebuilt from scratch so repeated calls do not add the same tracks twice.
        backGroundAudioDic.Clear();

        Dictionary<int, AudioClipPro> mDic = DownLoadDataManager.Instance.mAudioClipProDic;
        foreach (int key in mDic.Keys)
        {
            int backGroupType = mDic[key].tBackType;
            if (backGroupType == 0)
            {
                //非背景音乐
                continue;
            }
            // Tracks are grouped by tBackType, which PlaySystemBackGround matches against the int
            // value of BackGroundAudioEnum.
            if (backGroundAudioDic.ContainsKey(backGroupType))
            {
                backGroundAudioDic[backGroupType].Add(mDic[key]);
            }
            else
            {
                List<AudioClipPro> assetBundleProList = new List<AudioClipPro>();
                assetBundleProList.Add(mDic[key]);
                backGroundAudioDic.Add(mDic[key].tBackType, assetBundleProList);
            }
        }
    }

    void PlaySystemBackGround(BackGroundAudioEnum backGroundAudioEnum)
    {
        if (UseLua("PlaySystemBackGround", (int)backGroundAudioEnum))
        {
            return;
        }
        // NONE or music off stops the current track; StopAllCoroutines also cancels delayed
        // effects still waiting in DelayTime.
        if (!iBackMusicOpen || backGroundAudioEnum == BackGroundAudioEnum.NONE)
        {
            audioSource.Stop();
            this.StopAllCoroutines();
        }
        else
        {
            if (!backGroundAudioDic.ContainsKey((int)backGroundAudioEnum))
            {
                Debuger.LogError("无此背景音乐");
                return;
            }
            // Random.Range with int bounds excludes the maximum, so a group of 3 tracks yields
            // index 0, 1 or 2.
            int songIndex = UnityEngine.Random.Range(0, backGroundAudioDic[(int)backGroundAudioEnum].Count);
            PlayBackGround(backGroundAudioDic[(int)backGroundAudioEnum][songIndex]);
        }
    }

    /// <summary>
    /// 播放背景音乐
    /// </summary>
    void PlayBackGround(AudioClipPro audioClipPro)
    {
        if (UseLua("PlayBackGround", audioClipPro))
        {
            return;
        }
        if (!iBackMusicOpen || audioClipPro == null)
        {
            audioSource.Stop();
            this.StopAllCoroutines();
            return;
        }
        AudioClip clip = GetAudioClip(audioClipPro);
        // Stored before the null check, so a track whose clip is still loading is remembered but
        // not started.
        backGroundAudio = audioClipPro;
        if (clip == null)
        {
            Debuger.Log("this audioClip is null");
            return;
        }
        // Stopping first keeps a single music loop running, and it also cancels any delayed
        // effects.
        this.StopAllCoroutines();
        StartCoroutine(PlayBackMusic(clip));
    }

    IEnumerator PlayBackMusic(AudioClip clip)
    {
        audioSource.clip = clip;
        audioSource.volume = backMusicVolume;
        audioSource.Play();
        // After one full play it re-enters PlayBackGround with backGroundAudio, so the track loops
        // until music is switched off or another track is chosen.
        yield return new WaitForSeconds(clip.length);
        PlayBackGround(backGroundAudio);
    }

    protected override void OnEnable()
    {
        // Subscribes only while enabled, so a disabled manager ignores every audio message.
        LocalMessage.OnLocalRecive += OnLocalRecive;
    }

    protected override void OnDisable()
    {
        LocalMessage.OnLocalRecive -= OnLocalRecive;
    }

    void OnLocalRecive(LocalOpcodes localOpcodes, string func, object[] paraters)
    {
        if (UseLua("OnLocalRecive", localOpcodes, func, paraters))
        {
            return;
        }
        // Messages for other receivers are ignored. paraters[0] must be an AudioClipPro for the
        // Play cases and a boxed int for PlaySystemBackGround, or the cast throws.
        if (localOpcodes != LocalOpcodes.AUDIO_CONTROL_MANAGER)
        {
            return;
        }
        switch (func)
        {
            case "InitBackGroundAudioClip":
                InitBackGroundAudioClip();
                break;
            case "PlayHero":
                PlayHero((AudioClipPro)paraters[0]);
                break;
            case "PlaySystem":
                PlaySystem((AudioClipPro)paraters[0]);
                break;
            case "PlaySkill":
                PlaySkill((AudioClipPro)paraters[0]);
                break;
            case "PlaySingleAudio":
                PlaySingleAudio((AudioClipPro)paraters[0]);
                break;
            case "PlayBackGround":
                PlayBackGround((AudioClipPro)paraters[0]);
                break;
            case "PlaySystemBackGround":
                PlaySystemBackGround((BackGroundAudioEnum)(int)paraters[0]);
                break;
            case "OnStartGame":
                OnStartGame();
                break;
            case "OnSwitch":
                OnSwitch();
                break;
            default:
                break;
        }
    }
}
