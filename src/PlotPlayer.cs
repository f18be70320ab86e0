using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using System.Globalization;

/// <summary>
/// Plays the steps of a plot (PlotManager hands it each PlotNewPro's content split on '|'; one
/// method per PlotManager.PlotType). Every step calls PlotManager.PlotStepRun once it is done, so
/// the next step starts when all actions of the current one have finished. Roles and effects are
/// Spine models under cameraSpine, kept by the key their step names. Parameters, by step:
/// EndCurtain [seconds]; CreateRole key|model|x|y[|face: -1 looks left][|scale];
/// Dialogue dialogueId; Action key|animation[|loop 1]; WalkTo and MoveTo key|x|y|seconds;
/// Wait seconds; CameraMove1 x|y|seconds; DestroyRole key; CameraScale scale|seconds;
/// EffPlay key|effect|x|y|animation[|loop 1]; AudioPlay audioId; Shake seconds;
/// ChangeBackground texture[|layer]; Subtitles text|seconds; PlaySkill key|animation|seconds;
/// Guide guideId; EffActionChange key|animation[|loop 1]; Smoke x|y;
/// ShowBuilding 0 (as set) 1 (buildings) 2 (none); ShowPop panel.
/// </summary>
[LuaExport]
public class PlotPlayer : HotFixBridge
{
    public GameObject curtain;
    public UILabel subtitlesLabel;
    public UITexture[] BgList;
    public TweenAlpha curtainTween;
    public GameObject cameraSpine;
    public GameObject skipBtn;
    public GameObject shadowPrefab;
    public UIAtlas buildingAtlas;

    private Dictionary<string, SpineController> mRoleDic = new Dictionary<string, SpineController>();

    public void Init(bool canSkip)
    {
        // When UseLua returns true the step is left to it, and none of the C# below runs.
        if (UseLua("Init", canSkip))
        {
            return;
        }
        skipBtn.SetActive(canSkip);
        // Skipping ends the whole plot, whatever step is running.
        UIEventListener.Get(skipBtn).onClick = (go) => PlotManager.Instance.PlotEnd();
        subtitlesLabel.gameObject.SetActive(false);
        curtain.SetActive(false);
    }

    private static void StepDone()
    {
        // Every step must reach this exactly once, or the plot stops at that step.
        PlotManager.Instance.PlotStepRun();
    }

    private static float Num(string[] param, int index, float defaultValue)
    {
        // An empty field counts as missing, so "a||b" skips a parameter. InvariantCulture reads
        // "0.5" the same under any device locale, and text that is not a number throws.
        return param.Length > index && param[index] != string.Empty ? float.Parse(param[index], CultureInfo.InvariantCulture) : defaultValue;
    }

    private IEnumerator WaitAndDone(float seconds)
    {
        yield return new WaitForSeconds(seconds);
        StepDone();
    }

    /// <summary>
    /// Moves (or scales, with isScale) the object to the target over the seconds, then ends the
    /// step; a role walking there goes back to idle.
    /// </summary>
    private IEnumerator MoveOver(Transform target, Vector3 to, float seconds, bool isScale, SpineController walker)
    {
        Vector3 from = isScale ? target.localScale : target.localPosition;
        // With 0 seconds the loop never runs and the object jumps straight to the target.
        for (float time = 0; time < seconds; time += Time.deltaTime)
        {
            Vector3 now = Vector3.Lerp(from, to, time / seconds);
            if (isScale)
            {
                target.localScale = now;
            }
            else
            {
                target.localPosition = now;
            }
            yield return null;
        }
        // Lerp never reaches 1 inside the loop, so the exact target is set at the end.
        if (isScale)
        {
            target.localScale = to;
        }
        else
        {
            target.localPosition = to;
        }
        if (walker != null)
        {
            walker.PlayAnimation(true, FightBattleAnimation.STAY, true);
        }
        StepDone();
    }

    /// <summary>
    /// Loads a Spine model under cameraSpine and keeps it under the key.
    /// </summary>
    private void CreateSpine(SpineType spineType, string key, string model, Vector3 pos, float face, float scale, string animation, bool loop)
    {
        // The model loads asynchronously; the step ends only once it is placed and kept.
        CreatSpine.CreatSpineModel(spineType, model, (prefab) =>
        {
            GameObject obj = NGUITools.AddChild(cameraSpine, prefab);
            obj.transform.localPosition = pos;
            // A face of -1 mirrors x: scale 2 gives (-2, 2, 1).
            obj.transform.localScale = new Vector3(scale * face, scale, 1);
            SpineController spine = obj.GetComponent<SpineController>();
            mRoleDic[key] = spine;
            // Only persons get a shadow; effects do not.
            if (spineType == SpineType.PERSON && shadowPrefab != null)
            {
                NGUITools.AddChild(obj, shadowPrefab);
            }
            spine.PlayAnimation(true, animation, loop);
            StepDone();
        });
    }

    //开始剧情：黑屏
    public void StartCurtain()
    {
        if (UseLua("StartCurtain"))
        {
            return;
        }
        curtain.SetActive(true);
        curtainTween.ResetToBeginning();
        curtainTween.PlayForward();
        // The step ends when the fade-in tween has had time to finish.
        StartCoroutine(WaitAndDone(curtainTween.duration));
    }

    //结束剧情：黑屏褪去
    public void EndCurtain(string[] param)
    {
        if (UseLua("EndCurtain", param))
        {
            return;
        }
        curtainTween.PlayReverse();
        // The tween runs at its own duration, but the curtain is hidden only after the given
        // seconds, which default to that duration.
        StartCoroutine(EndCurtainOver(Num(param, 0, curtainTween.duration)));
    }

    private IEnumerator EndCurtainOver(float seconds)
    {
        yield return new WaitForSeconds(seconds);
        curtain.SetActive(false);
        StepDone();
    }

    public void CreateRole(string[] param)
    {
        if (UseLua("CreateRole", param))
        {
            return;
        }
        // Face and scale default to 1, and roles start in the looping idle animation.
        CreateSpine(SpineType.PERSON, param[0], param[1], new Vector3(Num(param, 2, 0), Num(param, 3, 0), 0), Num(param, 4, 1), Num(param, 5, 1), FightBattleAnimation.STAY, true);
    }

    public void Dialogue(string[] param)
    {
        if (UseLua("Dialogue", param))
        {
            return;
        }
        // The step ends when the dialogue calls back.
        DialogueManager.Show(int.Parse(param[0]), StepDone);
    }

    public void Action(string[] param)
    {
        if (UseLua("Action", param))
        {
            return;
        }
        // An unknown key throws; the animation loops only when the third field is 1.
        mRoleDic[param[0]].PlayAnimation(true, param[1], Num(param, 2, 0) == 1);
        StepDone();
    }

    public void WalkTo(string[] param)
    {
        if (UseLua("WalkTo", param))
        {
            return;
        }
        SpineController role = mRoleDic[param[0]];
        role.PlayAnimation(true, FightBattleAnimation.WALK, true);
        // The walk loops until MoveOver arrives and puts the role back to idle.
        StartCoroutine(MoveOver(role.transform, new Vector3(Num(param, 1, 0), Num(param, 2, 0), 0), Num(param, 3, 0), false, role));
    }

    public void MoveTo(string[] param)
    {
        if (UseLua("MoveTo", param))
        {
            return;
        }
        // Unlike WalkTo, this keeps the role's current animation.
        StartCoroutine(MoveOver(mRoleDic[param[0]].transform, new Vector3(Num(param, 1, 0), Num(param, 2, 0), 0), Num(param, 3, 0), false, null));
    }

    public void Wait(string[] param)
    {
        if (UseLua("Wait", param))
        {
            return;
        }
        StartCoroutine(WaitAndDone(Num(param, 0, 0)));
    }

    public void CameraMove1(string[] param)
    {
        if (UseLua("CameraMove1", param))
        {
            return;
        }
        // The camera looks at (x, y): the scene moves the other way.
        StartCoroutine(MoveOver(cameraSpine.transform, new Vector3(-Num(param, 0, 0), -Num(param, 1, 0), 0), Num(param, 2, 0), false, null));
    }

    public void DestroyRole(string[] param)
    {
        if (UseLua("DestroyRole", param))
        {
            return;
        }
        SpineController role;
        // An unknown key is not an error, and the step still ends.
        if (mRoleDic.TryGetValue(param[0], out role))
        {
            mRoleDic.Remove(param[0]);
            Destroy(role.gameObject);
        }
        StepDone();
    }

    public void CameraScale(string[] param)
    {
        if (UseLua("CameraScale", param))
        {
            return;
        }
        float scale = Num(param, 0, 1);
        // z stays at 1, so only x and y are scaled.
        StartCoroutine(MoveOver(cameraSpine.transform, new Vector3(scale, scale, 1), Num(param, 1, 0), true, null));
    }

    public void EffPlay(string[] param)
    {
        if (UseLua("EffPlay", param))
        {
            return;
        }
        // Effects are made at the fight's effect scale.
        CreateSpine(SpineType.EFFECT, param[0], param[1], new Vector3(Num(param, 2, 0), Num(param, 3, 0), 0), 1, 100f, param.Length > 4 ? param[4] : "animation", Num(param, 5, 0) == 1);
    }

    public void AudioPlay(string[] param)
    {
        if (UseLua("AudioPlay", param))
        {
            return;
        }
        UIAudioControl.PlayAudio(int.Parse(param[0]));
        StepDone();
    }

    public void Shake(string[] param)
    {
        if (UseLua("Shake", param))
        {
            return;
        }
        Shake shake = cameraSpine.GetComponent<Shake>();
        if (shake == null)
        {
            shake = cameraSpine.AddComponent<Shake>();
        }
        // When seconds are missing, the component keeps its current shake time, and the step waits
        // that long.
        shake.shakeTime = Num(param, 0, shake.shakeTime);
        shake.StartShake();
        StartCoroutine(WaitAndDone(shake.shakeTime));
    }

    public void ChangeBackground(string[] param)
    {
        if (UseLua("ChangeBackground", param))
        {
            return;
        }
        // The layer must be an index into BgList; only that background stays visible.
        int layer = (int)Num(param, 1, 0);
        for (int i = 0; i < BgList.Length; i++)
        {
            BgList[i].gameObject.SetActive(i == layer);
        }
        ResoursesManager.SetTex(BgList[layer], TexSubPath.PlotTex, param[0]);
        StepDone();
    }

    public void Subtitles(string[] param)
    {
        if (UseLua("Subtitles", param))
        {
            return;
        }
        subtitlesLabel.text = StringParse.MultiLanguageString(param[0]);
        subtitlesLabel.gameObject.SetActive(true);
        StartCoroutine(SubtitlesOver(Num(param, 1, 0)));
    }

    private IEnumerator SubtitlesOver(float seconds)
    {
        yield return new WaitForSeconds(seconds);
        subtitlesLabel.gameObject.SetActive(false);
        StepDone();
    }

    public void PlaySkill(string[] param)
    {
        if (UseLua("PlaySkill", param))
        {
            return;
        }
        SpineController role = mRoleDic[param[0]];
        // Played once; SkillOver returns the role to idle after the given seconds, whatever the
        // animation's length.
        role.PlayAnimation(true, param[1], false);
        StartCoroutine(SkillOver(role, Num(param, 2, 0)));
    }

    private IEnumerator SkillOver(SpineController role, float seconds)
    {
        yield return new WaitForSeconds(seconds);
        role.PlayAnimation(true, FightBattleAnimation.STAY, true);
        StepDone();
    }

    //更换导航：引导，结束后继续剧情
    public void Guide(string[] param)
    {
        if (UseLua("Guide", param))
        {
            return;
        }
        // The plot continues when the guide calls back.
        GuideManager.Instance.Begin(int.Parse(param[0]), StepDone);
    }

    public void EffActionChange(string[] param)
    {
        if (UseLua("EffActionChange", param))
        {
            return;
        }
        mRoleDic[param[0]].PlayAnimation(true, param[1], Num(param, 2, 0) == 1);
        StepDone();
    }

    //扬烟尘
    public void Smoke(string[] param)
    {
        if (UseLua("Smoke", param))
        {
            return;
        }
        // The key uses the number of models kept now, e.g. "smoke3" when three are kept.
        CreateSpine(SpineType.EFFECT, "smoke" + mRoleDic.Count, "yanwu", new Vector3(Num(param, 0, 0), Num(param, 1, 0), 0), 1, 100f, "animation", false);
    }

    //有无建筑：背景上建筑图集的图片
    public void ShowBuilding(string[] param)
    {
        if (UseLua("ShowBuilding", param))
        {
            return;
        }
        int show = (int)Num(param, 0, 0);
        // 0 leaves the buildings as they are.
        if (show != 0)
        {
            // Inactive children are included, so hidden buildings can be shown again.
            foreach (UISprite sprite in GetComponentsInChildren<UISprite>(true))
            {
                if (sprite.atlas == buildingAtlas)
                {
                    sprite.gameObject.SetActive(show == 1);
                }
            }
        }
        StepDone();
    }

    //剧情界面：如起名界面，关闭后继续
    public void ShowPop(string[] param)
    {
        if (UseLua("ShowPop", param))
        {
            return;
        }
        // The plot continues when the panel calls back on closing.
        NamePanel.CreateRole(param[0], StepDone);
    }
}
