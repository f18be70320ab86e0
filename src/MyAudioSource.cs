/*
 * Plays one clip on its own AudioSource and then removes itself; AudioControlManager.PlayAudio
 * creates one per play. InitAudioSource sets the clip, pitch and volume, starts playback and waits
 * out the clip's real duration in AudioTime. When a hero line ends or is destroyed, its hero is
 * released from AudioControlManager's speekHeroList. DestroySlowly makes Update fade the volume
 * out before destroying the source.
 */
using UnityEngine;
using System.Collections;

public class MyAudioSource : HotFixBridge
{
    AudioSource audioSource;
    AudioClipType audioClipType;
    public int priotity;
    bool destroySlowly = false;
    float audioTime = 0;
    float volume = 1.0f;
    AudioClipPro mAudioClipPro;
    void Update()
    {
        if (destroySlowly)
        {
            if (volume > 0)
            {
                // The fade rate scales with clip duration: with audioTime 2 s it drops 6 per
                // second, so a volume of 1.0 reaches zero in about 0.17 s.
                volume -= 3 * Time.deltaTime * audioTime;
                if (volume < 0)
                {
                    volume = 0;
                    DestroyAudioSource();
                    return;
                }
                audioSource.volume = volume;
            }
        }
    }
    /// <summary>
    /// audioClipPro.tType must match the category, because SetVolume picks the base volume from it
    /// and the hero release logic depends on it.
    /// </summary>
    public void InitAudioSource(AudioClip audioClip, AudioClipPro audioClipPro)
    {
        if (UseLua("InitAudioSource", audioClip, audioClipPro))
        {
            return;
        }
        mAudioClipPro = audioClipPro;
        audioClipType = (AudioClipType)audioClipPro.tType;
        priotity = audioClipPro.tPriority;
        audioSource = this.GetComponent<AudioSource>();
        audioSource.clip = audioClip;
        // Optional random pitch between 0.9 and 1.0 gives repeated sounds some variation.
        float tPitch = audioClipPro.tPitch?UnityEngine.Random.Range(0.9f, 1.0f):1.0f;
        audioSource.pitch *= tPitch;

        // Lower pitch plays slower, so duration is length divided by pitch: a 1.8 s clip at pitch
        // 0.9 lasts 2.0 s.
        audioTime = audioClip.length/tPitch;

        SetVolume();
        // Final volume is base times a random 0.9 to 1 times tVolume: base 0.2, factor 0.95 and
        // tVolume 0.5 give 0.095.
        audioSource.volume *= UnityEngine.Random.Range(0.9f, 1f);
        audioSource.volume *= audioClipPro.tVolume;
        audioSource.Play();
        StartCoroutine("AudioTime");
    }

    IEnumerator AudioTime()
    {
        yield return new WaitForSeconds(audioTime);
        // Releases the hero reservation that PlayAudio made, so the hero's next line can play.
        if (audioClipType == AudioClipType.HERO)
        {
            if (DownLoadDataManager.Instance.mHeroSpeekDic.ContainsKey(mAudioClipPro.tId))
            {
                int tHeroId = DownLoadDataManager.Instance.mHeroSpeekDic[mAudioClipPro.tId];
                if (AudioControlManager.Instance.speekHeroList.Contains(tHeroId))
                {
                    AudioControlManager.Instance.speekHeroList.Remove(tHeroId);
                }
            }
        }
        GameObject.Destroy(gameObject);
    }
    void SetVolume()
    {
        if (UseLua("SetVolume"))
        {
            return;
        }
        // Base volumes are stored as thousandths; with no int config loaded, or for a type with no
        // case, volume stays at its default 1.0.
        if (DownLoadDataManager.Instance.intDic.Count > 0)
        {
            switch (audioClipType)
            {
                case AudioClipType.HERO:
                    volume = DownLoadDataManager.Instance.GetIntProValue(IntProEnum.INI_AUDIO_HERO_SPEEK) / 1000F;
                    break;
                case AudioClipType.SKILL:
                    volume = DownLoadDataManager.Instance.GetIntProValue(IntProEnum.INI_AUDIO_SKILL_EFFECT) / 1000F;
                    break;
                case AudioClipType.SYSTEM:
                    volume = DownLoadDataManager.Instance.GetIntProValue(IntProEnum.INI_AUDIO_SYSTEM) / 1000F;
                    break;
                case AudioClipType.ATTACK:
                    volume = DownLoadDataManager.Instance.GetIntProValue(IntProEnum.INI_AUDIO_ATTACK) / 1000F;
                    break;
                case AudioClipType.BEATTACK:
                    volume = DownLoadDataManager.Instance.GetIntProValue(IntProEnum.INI_AUDIO_BEATTACK) / 1000F;
                    break;
                case AudioClipType.DEATH:
                    volume = DownLoadDataManager.Instance.GetIntProValue(IntProEnum.INI_AUDIO_DEATH) / 1000F;
                    break;
                // Plot clips use the system volume setting.
                case AudioClipType.PLOT:
                    volume = DownLoadDataManager.Instance.GetIntProValue(IntProEnum.INI_AUDIO_SYSTEM) / 1000F;
                    break;
                default:
                    break;
            }
        }
        audioSource.volume = volume;
    }
    /// <summary>
    /// Update fades the source from here on and calls DestroyAudioSource once the volume drops
    /// below zero.
    /// </summary>
    public void DestroySlowly()
    {
        destroySlowly = true;
    }
    public void DestroyAudioSource()
    {
        if (UseLua("DestroyAudioSource"))
        {
            return;
        }
        // Stops the AudioTime coroutine so the hero release and destroy do not run a second time.
        StopAllCoroutines();
        audioSource = null;
        if (audioClipType == AudioClipType.HERO)
        {
            if (DownLoadDataManager.Instance.mHeroSpeekDic.ContainsKey(mAudioClipPro.tId))
            {
                int tHeroId = DownLoadDataManager.Instance.mHeroSpeekDic[mAudioClipPro.tId];
                if (AudioControlManager.Instance.speekHeroList.Contains(tHeroId))
                {
                    AudioControlManager.Instance.speekHeroList.Remove(tHeroId);
                }
            }
        }
        GameObject.Destroy(gameObject);
    }
}
