/*
 * Static helpers that look up an AudioClipPro by id in mAudioClipProDic and send it to
 * AudioControlManager as a local message. The component itself plays clickAudio as a system sound
 * when its object is clicked. Play requests go out as messages and are not played directly.
 */
using System;
using UnityEngine;

public class UIAudioControl : HotFixBridge
{
    public bool UseSpecialAudio;
    public AudioClipEnum clickAudio = AudioClipEnum.CLICK;

    void OnClick()
    {
        if (UseLua("OnClick"))
        {
            return;
        }
        AudioClipPro tempClipPro = GlobalCommonFunc.GetValue(DownLoadDataManager.Instance.mAudioClipProDic, (int)clickAudio);
        if (tempClipPro == null)
        {
            return;
        }
        LocalMessage.SendLocalMessage(LocalOpcodes.AUDIO_CONTROL_MANAGER, "PlaySystem", tempClipPro);
    }

    public static void PlayAudio(AudioClipEnum clickAudio)
    {
        AudioClipPro tempClipPro = GlobalCommonFunc.GetValue(DownLoadDataManager.Instance.mAudioClipProDic, (int)clickAudio);
        if (tempClipPro == null)
        {
            return;
        }

        LocalMessage.SendLocalMessage(LocalOpcodes.AUDIO_CONTROL_MANAGER, "PlaySystem", tempClipPro);
    }

    /// <summary>
    /// Sends the play request, then also asks the manager for the clip; this returns the cached
    /// clip or null while the clip is still loading, and it marks the clip as recently used.
    /// </summary>
    public static AudioClip PlayAudioCallBackAudioClip(AudioClipEnum clickAudio)
    {
        AudioClipPro tempClipPro = GlobalCommonFunc.GetValue(DownLoadDataManager.Instance.mAudioClipProDic, (int)clickAudio);
        if (tempClipPro == null)
        {
            return null;
        }
        LocalMessage.SendLocalMessage(LocalOpcodes.AUDIO_CONTROL_MANAGER, "PlaySystem", tempClipPro);
        AudioClip mAudioClip = AudioControlManager.Instance.GetAudioClip(tempClipPro);
        return mAudioClip;
    }

    public static void PlayAudio(int audioId)
    {
        AudioClipPro tempClipPro = GlobalCommonFunc.GetValue(DownLoadDataManager.Instance.mAudioClipProDic, audioId);
        if (tempClipPro == null)
        {
            return;
        }

        LocalMessage.SendLocalMessage(LocalOpcodes.AUDIO_CONTROL_MANAGER, "PlaySystem", tempClipPro);
    }

    /// <summary>
    /// Returns false only when the id maps to a hero whose line is already playing. A missing id or
    /// a sent request both return true.
    /// </summary>
    public static bool PlayHeroSpeek(int audioId)
    {
        AudioClipPro tempClipPro = GlobalCommonFunc.GetValue(DownLoadDataManager.Instance.mAudioClipProDic, audioId);
        if (tempClipPro == null)
        {
            return true;
        }

        if (tempClipPro.tType == (int)AudioClipType.HERO)
        {
            if (DownLoadDataManager.Instance.mHeroSpeekDic.ContainsKey(tempClipPro.tId))
            {
                int tHeroId = DownLoadDataManager.Instance.mHeroSpeekDic[tempClipPro.tId];
                if (AudioControlManager.Instance.speekHeroList.Contains(tHeroId))
                {
                    return false;
                }
            }
        }

        LocalMessage.SendLocalMessage(LocalOpcodes.AUDIO_CONTROL_MANAGER, "PlaySingleAudio", tempClipPro);
        return true;
    }

    public static void PlaySingleAudio(int audioId)
    {
        try
        {
            // A missing id throws in the dictionary indexer; the catch logs the id and plays
            // nothing.
            AudioClipPro tempClipPro = DownLoadDataManager.Instance.mAudioClipProDic[audioId];

            LocalMessage.SendLocalMessage(LocalOpcodes.AUDIO_CONTROL_MANAGER, "PlaySingleAudio", tempClipPro);
        }
        catch
        {
            Debuger.LogError(audioId);
        }
    }
}
