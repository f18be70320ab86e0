/*
 * A scene NPC that steps through three states: NORMAL, FEAR and WAVE. InitNpc moves NORMAL to FEAR
 * and asynchronously spawns its Spine model playing fear. ShowWave moves FEAR to WAVE, plays win
 * and, if the current plot triggers on facing an NPC, summons it and starts the plot. Each step
 * runs at most once because of the state checks.
 */
using UnityEngine;
using System;

public class FightNpc
{
    string modelName;
    public Vector2 startPos;

    #region 状态机

    public enum NpcStateEnum
    {
        NORMAL = 0,
        FEAR,
        WAVE,
    }
    public NpcStateEnum npcStateEnum = NpcStateEnum.NORMAL;
    SpineController spineController;
    #endregion

    public FightNpc(string modelName, Vector2 startPos)
    {
        this.modelName = modelName;
        this.startPos = startPos;
    }

    public void InitNpc()
    {
        if (npcStateEnum == NpcStateEnum.NORMAL)
        {
            // The state changes before the model loads, so a repeat call cannot spawn a second
            // model.
            npcStateEnum = NpcStateEnum.FEAR;
            System.Action<GameObject> action = (GameObject objPrefab) =>
              {
                  GameObject modelObj = NGUITools.AddChild(FightController.Instance.personPanelUp, objPrefab);
                  modelObj.transform.localPosition = startPos;
                  // The negative x scale mirrors the model.
                  modelObj.transform.localScale = new Vector2(-100, 100);
                  spineController = modelObj.GetComponent<SpineController>();
                  spineController.OrderInLayer = -50;
                  spineController.PlayAnimation(true, "fear");
                  // If track 0 is still empty after asking for fear, idle is played instead.
                  if (spineController.skeletonAnimation.state.GetCurrent(0) == null)
                  {
                      spineController.PlayAnimation(true, "idle");
                  }
              };
            CreatSpine.CreatSpineModel(SpineType.PERSON, modelName, action);
        }
    }

    public void ShowWave()
    {
        if (npcStateEnum == NpcStateEnum.FEAR)
        {
            npcStateEnum = NpcStateEnum.WAVE;
            // If the model has not finished loading, win is skipped but the state and plot still
            // advance.
            if (spineController != null)
            {
                spineController.PlayAnimation(true, "win");
            }
            int plot_id = Singleton<UserDataManager>.Instance.mNormalDataManager.mPlotId;
            // Requires a plot ID above zero whose first config entry uses the face-NPC trigger
            // mode.
            if (plot_id > 0 && DownLoadDataManager.Instance.mPlotNewProDic[plot_id][0].tTriggerMode == PlotTriggerModeEnum.PLOT_TRIGGER_MODE_FACE_NPC)
            {
                // personNotMove is raised before the plot begins, and StopStory is passed to
                // PlotBegin as its callback.
                FightController.Instance.personNotMove++;
                FightController.Instance.SummonNpc(plot_id);
                PlotManager.Instance.PlotBegin(plot_id, FightController.Instance.StopStory, true);
            }
        }
    }
}
