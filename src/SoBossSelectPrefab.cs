/*
 * Shows one level entry in the boss selection list. SetData writes the league level and player
 * level texts and checks the toggle when this level is the league's current boss level. It
 * disables the toggle and greys the entry when the league's own level is below this entry's level.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// @Date: 2017-8-1 22:12:10
/// @Filename: SoBossSelectPrefab.cs
/// @Description: 公会可以挑战的boss的选择框预制
/// </summary>
public class SoBossSelectPrefab : ListItemBase
{
    public UILabel sociatyLvDesc;//公会等级
    public UILabel playerLvDesc;//玩家等级
    public GameObject selectedBg;//选择框焦点

    LeagueBossPro leagueBossPro;

    private Dictionary<GameObject, Color> allObjColor;//初始选择时的颜色


    public override void SetData(object data)
    {
        if (UseLua("SetData", data))
            return;
        base.SetData(data);
        leagueBossPro = (LeagueBossPro)data;
        // The dictionary is created anew on each call, so the ContainsKey checks below always
        // pass. The colours stored are whatever the labels hold at this moment.
        allObjColor = new Dictionary<GameObject, Color>();
        // 存储刚开始字体的颜色
        if (!allObjColor.ContainsKey(sociatyLvDesc.gameObject))
            allObjColor.Add(sociatyLvDesc.gameObject, sociatyLvDesc.color);
        if (!allObjColor.ContainsKey(playerLvDesc.gameObject))
            allObjColor.Add(playerLvDesc.gameObject, playerLvDesc.color);
        sociatyLvDesc.text = string.Format(LabelDescManager.GetStr("Sociaty_Boss_SelectedLab"), leagueBossPro.tLeagueLv.ToString());
        playerLvDesc.text = string.Format(LabelDescManager.GetStr("Sociaty_Boss_SelectedPlayerLab"), leagueBossPro.tLeagueLv.ToString());
        UIToggle toggle = this.gameObject.GetComponent<UIToggle>();
        // The toggle starts checked only for the level matching the league's current
        // tLeagueBossLv.
        toggle.value = Singleton<UserDataManager>.Instance.mLeagueDataManager.mLeague.tLeagueBossLv == leagueBossPro.tLeagueLv;
        // For example, a league at level 3 viewing a level 5 entry gets a disabled, greyed toggle.
        if (Singleton<UserDataManager>.Instance.mLeagueDataManager.mLeague.tLeagueLv < leagueBossPro.tLeagueLv)
        {
            toggle.enabled = false;
            ResetColor(toggle.enabled);
        }
        else
        {
            toggle.enabled = true;
            ResetColor(toggle.enabled);
        }
    }

    /// <summary>
    /// With isReset false it paints selectedBg black and both labels grey. With isReset true it
    /// restores the stored label colours and leaves selectedBg unchanged.
    /// </summary>
    void ResetColor(bool isReset = true)
    {
        if (UseLua<bool>("ResetColor", isReset))
            return;
        if (!isReset) selectedBg.GetComponent<UISprite>().color = Color.black;

        foreach (GameObject obj in allObjColor.Keys)
        {
            // Labels are matched by GameObject name, so the two labels need different names.
            if (obj.name == sociatyLvDesc.name)
                sociatyLvDesc.color = isReset ? allObjColor[obj] : Color.gray;
            if (obj.name == playerLvDesc.name)
                playerLvDesc.color = isReset ? allObjColor[obj] : Color.gray;
        }
    }



}
