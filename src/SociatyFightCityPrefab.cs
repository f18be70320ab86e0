/*
 * Renders one city in the league war list from a UserLeague and a side flag: a castle sprite
 * chosen by the passive challenges left, one heart per challenge, the level and name, and the
 * score gained by attacking it. Clicking the city raises SOCIATY_CITY only on the non-left side,
 * and the fight object raises SOCIATY_FIGHT; both go through the list item's event channel.
 */
using UnityEngine;

public class SociatyFightCityPrefab : ListItemBase
{
    public GameObject cityItem;
    public UISprite citySpr;
    public UILabel levelLabel;
    public GameObject scoreObj;
    public UILabel scoreLabel;
    public GameObject onFight;
    public GameObject fightObj;
    public UIGrid heartGrid;
    public GameObject heartPrefab;

    private UserLeague uLData;
    private bool isLeft;
    /// <summary>
    /// Passive challenges this city still has; recomputed on each SetData.
    /// </summary>
    public int leftCount;

    protected override void Start()
    {
        if (isUseLua) { base.Start(); return; }

        UIEventListener.Get(cityItem).onClick = OnCityClick;
        UIEventListener.Get(fightObj).onClick = OnFightObj;
    }

    void OnCityClick(GameObject sender)
    {
        if (isLeft) { return; }

        SendEvent(ItemEventType.SOCIATY_CITY);
    }

    void OnFightObj(GameObject sender)
    {
        SendEvent(ItemEventType.SOCIATY_FIGHT);
    }

    public override object GetData()
    {
        return uLData;
    }

    public override void SetData(object data)
    {
        if (UseLua("SetData", data)) { return; }

        base.SetData(data);
        // data must be an object[] of { UserLeague, int side }; side 0 marks the left side, and
        // any other value marks the right.
        var pams = (object[])data;
        uLData = (UserLeague)pams[0];
        isLeft = (int)pams[1] == 0;
        // Odd list positions move the city off center, to x = 220 on the left side and -220 on the
        // right.
        if (mIndex % 2 == 1)
        {
            Vector3 pos = cityItem.transform.localPosition;
            pos.x = isLeft ? 220 : -220;
            cityItem.transform.localPosition = pos;
        }
        fightObj.SetActive(false);
        scoreObj.SetActive(!isLeft);
        scoreLabel.text = "+" + GetFightScore() + LabelDescManager.GetStr("Sociaty_War_City_Grade");

        int count = int.Parse(DownLoadDataManager.Instance.mLeagueConfigueProDic[LeagueConEnum.LEAGUE_CON_WAR_PASSIVITY_CHALLENGE_COUNT].tStrLeagueValue);
        // Example: a config count of 3 and tOtherChallengeCount of 1 give leftCount 2, so hearts 0
        // and 1 are white, heart 2 is black, and the castle uses state 2.
        leftCount = count - uLData.tOtherChallengeCount;
        string color = isLeft ? "[66E1CC]" : "[EF554A]";
        levelLabel.text = color + "Lv" + uLData.tLv + " " + uLData.tStrName;
        // Brings the grid to exactly one heart per passive challenge, reusing the hearts of an
        // earlier SetData.
        GlobalCommonFunc.InitGridFunc(count, heartGrid, heartPrefab);
        for (int i = 0; i < count; i++)
        {
            UIWidget heart = heartGrid.transform.GetChild(i).GetComponent<UIWidget>();
            if (i < leftCount)
            {
                heart.color = Color.white;
            }
            else
            {
                heart.color = Color.black;
            }
        }
        // State 1 means no challenge used yet, state 3 means none left (which also hides the score
        // and greys the name), and anything in between is state 2.
        if (leftCount == count)
        {
            citySpr.spriteName = GetSpName(1);
        }
        else if (leftCount == 0)
        {
            citySpr.spriteName = GetSpName(3);
            scoreObj.SetActive(false);
            levelLabel.text = "[7f7f7f]Lv" + uLData.tLv + " " + uLData.tStrName;
        }
        else
        {
            citySpr.spriteName = GetSpName(2);
        }

        onFight.SetActive(uLData.mbFighting == BoolEnum.BOOL_TRUE);
    }

    /// <summary>
    /// Appends the state to a side-specific prefix, so state 2 gives a name ending in "02".
    /// </summary>
    string GetSpName(int state)
    {
        if (isLeft)
        {
            return "lanchengbao0" + state;
        }

        return "hongchengbao0" + state;
    }

    int GetFightScore()
    {
        var configProDic = DownLoadDataManager.Instance.mLeagueConfigueProDic;
        int max = int.Parse(configProDic[LeagueConEnum.LEAGUE_CON_WAR_POINT_LV_1].tStrLeagueValue);
        int min = int.Parse(configProDic[LeagueConEnum.LEAGUE_CON_WAR_POINT_LV_3].tStrLeagueValue);
        int scoreMax = int.Parse(configProDic[LeagueConEnum.LEAGUE_CON_WAR_POINT_1].tStrLeagueValue);
        int scoreNormal = int.Parse(configProDic[LeagueConEnum.LEAGUE_CON_WAR_POINT_2].tStrLeagueValue);
        int scoreMin = int.Parse(configProDic[LeagueConEnum.LEAGUE_CON_WAR_POINT_3].tStrLeagueValue);
        // The viewer's own level minus the city's level is compared with two configured
        // thresholds: at or above LV_1 gives POINT_1, at or below LV_3 gives POINT_3, otherwise
        // POINT_2. With thresholds 5 and -5, levels 40 and 33 give 7 and so POINT_1.
        int subValue = Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_LV) - uLData.tLv;
        if (subValue >= max)
        {
            return scoreMax;
        }
        else if (subValue <= min)
        {
            return scoreMin;
        }
        else
        {
            return scoreNormal;
        }
    }
}
