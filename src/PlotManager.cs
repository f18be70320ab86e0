/*
 * Plays a scripted story sequence whose entries come from DownLoadDataManager's table, keyed by
 * plot id. PlotBegin copies the entries into plotStepList and opens the plot panel. Once the
 * panel's PlotPlayer exists, the first step runs. nextStep dispatches every entry that shares the
 * head entry's tStepId, and PlotPlay routes each one to the PlotPlayer by type. _plotCount counts
 * the actions still pending in the current step, and PlotStepRun only advances, or ends the plot,
 * once that count reaches zero.
 */
using UnityEngine;
using System.Collections.Generic;
[LuaExportAttribute]public class PlotManager
{
    /// <summary>
    /// Values match each entry's integer tPlotType, which PlotPlay compares by casting, so
    /// renumbering one reroutes table rows.
    /// </summary>
    private enum PlotType
    {
        StartCurtain = 1,           //开始剧情：黑屏加载
        EndCurtain = 2,             //结束剧情：黑屏加载
        CreateRole = 3,             //创建新角色
        Dialogue = 4,               //话框
        Action = 5,                 //切换动作
        WalkTo = 6,                 //走路
        MoveTo = 7,                 //移动
        Wait = 8,                   //等待
        CameraMove1 = 9,            //镜头移动
        DestroyRole = 10,           //销毁角色
        CameraScale = 11,           //镜头缩放
        EffPlay = 12,               //特效播放
        AudioPlay = 13,             //音效播放
        Shake = 14,                 //屏幕震动
        ChangeBackground = 15,      //切换背景
        Subtitles = 16,             //字幕**
        PlaySkill = 17,             //播放技能
        Guide = 18,                 //更换导航
        EffActionChange = 19,       //特效动作切换
        Smoke = 20,                 //扬烟尘
        ShowBuilding = 21,          //有无建筑
        PopPanel = 22,              //PlotPopPro 剧情界面
    }

    private static PlotManager _Instance;
    public static PlotManager Instance
    {
        get
        {
            if (_Instance == null)
            {
                _Instance = new PlotManager();
            }

            return _Instance;
        }
    }

    public void ClearAll()
    {
        Clear();
        plotStepList.Clear();
        // Dropping the shared instance is what separates this from Clear; the next Instance access
        // builds a fresh manager.
        _Instance = null;
    }

    /// <summary>
    /// Tears down without checking _onStart, and discards the end callback instead of invoking it,
    /// and never reports to the server.
    /// </summary>
    public void Clear()
    {
        _onStart = false;
        _sendToServer = false;
        _plotEndCallBack = null;
        if (plotPlayer != null)
        {
            PopViewManager.ClosePopPanel(plotPlayer.gameObject);
            plotPlayer = null;
        }
        DialogueManager.Hide();
        plotStepList.Clear();
    }

    private PlotPlayer plotPlayer;
    /// <summary>
    /// Actions dispatched in the current step and not yet reported back through PlotStepRun;
    /// PlotBegin seeds it with 1 so the first PlotStepRun call brings it to zero.
    /// </summary>
    private int _plotCount;
    private List<PlotNewPro> plotStepList = new List<PlotNewPro>();

    private bool _onStart;//是否在播放中
    private bool _sendToServer;
    private System.Action _plotEndCallBack;
    public void PlotBegin(int plotId, System.Action callBack = null, bool sendToServer = false)
    {
        Debuger.Log("剧情开始, id = " + plotId);
        // The interrupted plot's end callback still runs.
        if (_onStart)
        {
            Debuger.Log("当前剧情正在播放,插入新剧情");
            PlotEnd(true);
        }
        Dictionary<int, List<PlotNewPro>> dic = DownLoadDataManager.Instance.mPlotNewProDic;
      
        plotStepList.Clear();
        List<PlotNewPro> steps;
        if (dic.TryGetValue(plotId, out steps))
            plotStepList.AddRange(steps);
        // An unknown id leaves the manager idle, with any previous plot already ended.
        if (plotStepList.Count == 0)
        {
            Debuger.LogError("id = " + plotId + "的剧情不存在！");
            return;
        }
        _plotEndCallBack = callBack;
        _sendToServer = sendToServer;
        _onStart = true;
        _plotCount = 1;

        // The panel arrives asynchronously, so plotPlayer stays null until this runs, and PlotPlay
        // must not be reached before then.
        System.Action<GameObject> act = delegate(GameObject obj)
        {
            plotPlayer = obj.GetComponent<PlotPlayer>();
            plotPlayer.Init(plotStepList[0].tSkip == 0);
            // For one specific plot id, every remaining step is dispatched at once without
            // waiting.
            PlotStepRun(plotId == 8007);
        };

        PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_PlotPanel, act);
    }

    /// <summary>
    /// Example: a step with three entries raises _plotCount from 0 to 3. The next two calls lower
    /// it to 2 and 1 and return, and the third reaches 0 and moves on.
    /// </summary>
    public void PlotStepRun(bool runCoinstantaneous = false)
    {
        _plotCount--;
        if (_plotCount > 0)
        {
            return;
        }

        // This branch empties the list but does not call PlotEnd itself.
        if (runCoinstantaneous)
        {
            // The loop keeps dispatching until nextStep has emptied the list.
            while (plotStepList.Count > 0)
            {
                nextStep();
            }
            return;
        }

        if (plotStepList.Count > 0)
        {
            nextStep();

        }
        else
        {
            PlotEnd();
        }
    }

    private void nextStep()
    {
        // The head entry fixes the step id, and the loop below then pulls every later entry with
        // that id, even when it is not adjacent.
        PlotNewPro pro = plotStepList[0];
        plotStepList.RemoveAt(0);
        PlotPlay(pro);
        //整合后
        int step = pro.tStepId;
        for (int i = 0; i < plotStepList.Count; i++)
        {
            pro = plotStepList[i];
            if (pro.tStepId == step)
            {
                plotStepList.RemoveAt(i);
                PlotPlay(pro);
                // Stepping back after RemoveAt keeps the scan from skipping the entry that slid
                // into position i.
                i--;
            }
        }
    }

    private void PlotPlay(PlotNewPro pro)
    {
        Debuger.Log("id = " + pro.tPlotID + ", stepId = " + pro.tStepId + ", type = " + pro.tPlotType);
        Debuger.Log("pro.tPlotContent = " + pro.tPlotContent);
        // Each entry counts as one pending action, even a type with no case below.
        _plotCount++;
        // tPlotContent is split on '|' into positional arguments, which StartCurtain ignores.
        string[] param = pro.tPlotContent.Split('|');
        switch (pro.tPlotType)
        {
            case (int)PlotType.StartCurtain: plotPlayer.StartCurtain(); break;
            case (int)PlotType.EndCurtain: plotPlayer.EndCurtain(param); break;
            case (int)PlotType.CreateRole: plotPlayer.CreateRole(param); break;
            case (int)PlotType.Dialogue: plotPlayer.Dialogue(param); break;
            case (int)PlotType.Action: plotPlayer.Action(param); break;
            case (int)PlotType.WalkTo: plotPlayer.WalkTo(param); break;
            case (int)PlotType.MoveTo: plotPlayer.MoveTo(param); break;
            case (int)PlotType.Wait: plotPlayer.Wait(param); break;
            case (int)PlotType.CameraMove1: plotPlayer.CameraMove1(param); break;
            case (int)PlotType.DestroyRole: plotPlayer.DestroyRole(param); break;
            case (int)PlotType.CameraScale: plotPlayer.CameraScale(param); break;
            case (int)PlotType.EffPlay: plotPlayer.EffPlay(param); break;
            case (int)PlotType.AudioPlay: plotPlayer.AudioPlay(param); break;
            case (int)PlotType.Shake: plotPlayer.Shake(param); break;
            case (int)PlotType.ChangeBackground: plotPlayer.ChangeBackground(param); break;
            case (int)PlotType.Subtitles: plotPlayer.Subtitles(param); break;//字幕
            case (int)PlotType.PlaySkill: plotPlayer.PlaySkill(param); break;
            case (int)PlotType.Guide: plotPlayer.Guide(param); break;//更换导航
            case (int)PlotType.EffActionChange: plotPlayer.EffActionChange(param); break;//ActionChange:特效动作切换
            case (int)PlotType.Smoke: plotPlayer.Smoke(param); break;//扬烟尘:扬烟尘
            case (int)PlotType.ShowBuilding: plotPlayer.ShowBuilding(param); break;//有无建筑:剧情背景有无建筑(0为默认状态，1为有建筑，2为无建筑)
            case (int)PlotType.PopPanel:
                {
                    // With tIsChangeNickName set, the popup is skipped and PlotStepRun immediately
                    // balances the increment above.
                    if (!Singleton<UserDataManager>.Instance.mUserAttr.tIsChangeNickName)
                    {
                        plotPlayer.ShowPop(param);
                    }
                    else
                    {
                        Instance.PlotStepRun();
                    }
                    break;
                }
        }
    }

    public void SendPlotFinish()
    {
        if (Singleton<UserDataManager>.Instance.mNormalDataManager.mPlotId != 0)
        {
            Singleton<SendPacket>.Instance.PLOT_TRIGGER_FINISH();
        }
    }

    public void PlotEnd(bool doCallBack = true)
    {
        // Only the first call after PlotBegin tears down and reports; later calls do nothing.
        if (_onStart)
        {
            _onStart = false;
            if (plotPlayer != null)
            {
                PopViewManager.ClosePopPanel(plotPlayer.gameObject);
                plotPlayer = null;
            }
            DialogueManager.Hide();
            plotStepList.Clear();

            // A false doCallBack skips only the callback, and the server report still follows
            // _sendToServer.
            if (_plotEndCallBack != null && doCallBack)
            {
                _plotEndCallBack();
            }

            if (_sendToServer)
            {
                SendPlotFinish();
            }
        }
    }


}
