
/// <summary>
/// Fills one row of the league war hero ranking from an object[] of { UserLeagueSort, rank }. Ranks
/// 1 to 3 use the special rank label and hide the plain one, other ranks do the reverse, and the
/// row then shows the name, war wins, war points and league name.
/// </summary>
[LuaExport]
public class SociatyFightHeroRankPrefab : ListItemBase
{
    public UILabel rankLab;
    public UILabel playerName;
    public UILabel killedNum;
    public UILabel legacyGrade;
    public UILabel inSociaty;
    public UILabel onTwoThreeSpr;

    private UserLeagueSort userLeagueSort;    

    public override void SetData(object data)
    {
        if (UseLua("SetData", data)) { return; }

        base.SetData(data);
        var pams = (object[])data;
        userLeagueSort = (UserLeagueSort)pams[0];

        // The rank is compared by its ToString text, so an int 2 and a string "2" both select the
        // special label.
        switch (pams[1].ToString())
        {
            case "1":
            case "2":
            case "3":
                onTwoThreeSpr.gameObject.SetActive(true);
                rankLab.gameObject.SetActive(false);
                onTwoThreeSpr.text = pams[1].ToString();
                break;

            default:
                onTwoThreeSpr.gameObject.SetActive(false);
                rankLab.gameObject.SetActive(true);
                rankLab.text = pams[1].ToString();
                break;
        }
        playerName.text = userLeagueSort.tStrName;
        killedNum.text = userLeagueSort.tWarWinCount.ToString();
        legacyGrade.text = userLeagueSort.tWarUserPoint.ToString();
        inSociaty.text = userLeagueSort.tStrLeagueName;        
    }
}
