/*
 * Fills one row of a kill ranking from a GeneralRankInfo, showing the rank badge, level, nickname
 * and kill count in colour-tagged labels.
 */
using UnityEngine;

[LuaExport]
public class GobliKillItem : HotFixBridge
{
    public UISprite numSprite;
    public UISprite trophySprite;
    public UILabel numLabel;
    public UILabel lvLabel;
    public UILabel nameLabel;
    public UILabel killLabel;

    protected override void Start()
    {
        if (UseLua("Start"))
        {
            base.Start();
            return;
        }
    }

    public void Init(GeneralRankInfo generalRankInfo)
    {
        if (UseLua("Init", generalRankInfo))
        {
            return;
        }
        // Ranks 1 to 3 use number and trophy sprites. Any other rank, including 0 or a negative
        // value, falls back to the numeric label.
        ShowRanking(generalRankInfo.tRank);
        // The localised text is a format string, and its placeholder receives the colour-tagged
        // level.
        lvLabel.text = string.Format("[744C1C]" + LabelDescManager.GetStr("GoldGoBlinKillLvTip"), "[763712]" + generalRankInfo.tLv);
        nameLabel.text = generalRankInfo.tNickName;
        killLabel.text = "[744C1C]" + LabelDescManager.GetStr("GlodGobli_KillNum11") + "[763712]" + generalRankInfo.tRankValue;
    }

    private void ShowRanking(int rank)
    {
        if (rank == 1)
        {
            numSprite.spriteName = "1";
            trophySprite.spriteName = "jin";
            numSprite.gameObject.SetActive(true);
            trophySprite.gameObject.SetActive(true);
            numLabel.gameObject.SetActive(false);
        }
        else if (rank == 2)
        {
            numSprite.spriteName = "2";
            trophySprite.spriteName = "ying";
            numSprite.gameObject.SetActive(true);
            trophySprite.gameObject.SetActive(true);
            numLabel.gameObject.SetActive(false);
        }
        else if (rank == 3)
        {
            numSprite.spriteName = "3";
            trophySprite.spriteName = "tong";
            numSprite.gameObject.SetActive(true);
            trophySprite.gameObject.SetActive(true);
            numLabel.gameObject.SetActive(false);
        }
        else
        {
            // For example, rank 7 shows the label "7" and hides both sprites. Each branch toggles
            // all three objects, so a reused row never keeps the previous rank's badge.
            numLabel.text = rank.ToString();
            numSprite.gameObject.SetActive(false);
            trophySprite.gameObject.SetActive(false);
            numLabel.gameObject.SetActive(true);
        }
    }
}
