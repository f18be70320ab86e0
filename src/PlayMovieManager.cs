/*
 * Plays a movie popup, either embedded through a media player component or as a platform
 * full-screen movie. When the embedded movie ends, the skip button is pressed or a timeout
 * elapses, it runs the stored callback, unloads the player and closes the popup. Each method first
 * offers itself to Lua. InitMoveType chooses the path, and only the embedded path starts the
 * timeout.
 */
using UnityEngine;
using System.Collections;
using System;
using System.IO;

public class PlayMovieManager : HotFixBridge
{
    public GameObject jumpBtn;
    public MediaPlayerCtrl mediaCtro;

    /// <summary>
    /// Replaced only by a non-null callback, so a later init with null keeps the earlier one.
    /// </summary>
    private Action endBackCall;
    public GameObject easyMovieObj;
    protected override void Awake()
    {
        LuaInit();
        if (UseLua("Awake")) return;
        UIEventListener.Get(jumpBtn).onClick += JumpMovie;

        mediaCtro.OnEnd += OnEnd;
        // Takes a depth one above the next unused value so this panel draws over the panels
        // existing at that moment.
        this.gameObject.GetComponent<UIPanel>().depth = (UIPanel.nextUnusedDepth + 1);
    }

    public void InitMoveType(string movieName,Action endBack,bool easyMovie)
    {
        if (this.UseLua("InitMoveType", movieName, endBack, easyMovie)) {
            Debuger.Log("InitMoveType:");
            return;
        }
        if (easyMovie == true)
        {
            Debuger.Log("easyMovie == true:");
            easyMovieObj.SetActive(true);
            InitMovie(movieName, endBack);
        }
        else
        {
            Debuger.Log("easyMovie == false:");
            easyMovieObj.SetActive(false);
            HandleMovie(movieName, endBack);
        }
    }

    public void InitMovie(string movieName,Action endBack)
    {
        if (this.UseLua("InitMovie", movieName, endBack)) return;
        if (endBack != null)
        {
            endBackCall = endBack;
        }

        string movie = movieName;
        if (string.IsNullOrEmpty(movie))
        {
            // An empty name falls back to a fixed file name.
            movie = "loadingMoive.mp4";
        }
        mediaCtro.Load(movie);
        mediaCtro.m_bLoop = true;
        mediaCtro.Play();
        // Stopping first keeps a single timer when InitMovie is called again.
        StopCoroutine("waitTime");
        StartCoroutine("waitTime");
    }
	
	IEnumerator waitTime()
    {
        int time = 0;
        // Timeout in seconds from config, with 0 falling back to 35. For example, 35 skips the
        // movie after 35 one-second waits.
        int intTime = DownLoadDataManager.Instance.GetIntProValue(IntProEnum.INT_MOVIE_TIME);
        if (intTime.Equals(0))
        {
            intTime = 35;
        }

        while (true)
        {
            yield return new WaitForSeconds(1.0f);
            time++;
            if (time >= intTime)
            {
                Debuger.Log("time："+ time+ "   intTime:"+intTime);
                JumpMovie(null);
                StopCoroutine("waitTime");
                break;
            }
        }
    }

    public void HandleMovie(string movieName,Action endBack)
    {
        if (this.UseLua("HandleMovie", movieName, endBack)) return;
        if (endBack != null)
        {
            endBackCall = endBack;
        }

        easyMovieObj.SetActive(false);

        string movie = movieName;
        if (string.IsNullOrEmpty(movie))
        {
            movie = "loadingMoive.mp4";
        }

        PlayAnim();
    }
    void PlayAnim()
    {
        if (UseLua("PlayAnim")) return;
        // Prefers the copy in the temporary cache folder and falls back to the bare file name if
        // it is absent.
        string moviePath = Application.temporaryCachePath + "/HotFixAssets/Video/loadingMoive.mp4";

        if (!File.Exists(moviePath)) 
            moviePath = "loadingMoive.mp4";

        FullScreenMovieControlMode controlMod;

        // A missing setting, or any value other than 1, lets input cancel the movie; 1 hides the
        // controls.
        if (!DownLoadDataManager.Instance.intDic.ContainsKey((int)IntProEnum.INT_IS_PLAY_MOVIE_NEED_CONTROL))
        {
            controlMod = FullScreenMovieControlMode.CancelOnInput;
        }
        else
        {
            if (DownLoadDataManager.Instance.intDic[(int)IntProEnum.INT_IS_PLAY_MOVIE_NEED_CONTROL].tValue == 1)
            {
                controlMod = FullScreenMovieControlMode.Hidden;
            }
            else
            {
                controlMod = FullScreenMovieControlMode.CancelOnInput;
            }
        }
        Debuger.LogError(moviePath +" "+ controlMod);
        Handheld.PlayFullScreenMovie(moviePath, Color.black, controlMod, FullScreenMovieScalingMode.AspectFill);
    }

    private void OnEnd()
    {
        if (UseLua("OnEnd")) return;
        // The callback runs and the player unloads only if a callback was stored; the popup closes
        // either way.
        if (endBackCall != null)
        {
            endBackCall();
            mediaCtro.UnLoad();
        }

        PopViewManager.ClosePopPanel(this.gameObject);
    }

    private void JumpMovie(GameObject sender)
    {
        if (UseLua("JumpMovie")) return;
        if (endBackCall != null)
        {
            endBackCall();
            mediaCtro.UnLoad();
        }

        PopViewManager.ClosePopPanel(this.gameObject);
    }
}
