/*
 * Fills one row of the world boss damage ranking from a GeneralRankInfo, or hands the data to Lua
 * when isUseLua is set.
 */
using UnityEngine;

/// <summary>
/// 世界boss角色排行榜 item 脚本
/// </summary>
public class WorldRankCell : HotFixBridge
{
    public UILabel rankNum;
    public UISprite titleSprite;
    public UISprite spriteRankNum;
    public UILabel lvLab;
    public UILabel userName;
    public UILabel hurtNumLab;

    public void Init(GeneralRankInfo mRankInfo)
    {
        if (isUseLua)
        {
            this.CallMethod<GeneralRankInfo>("Init", mRankInfo);
            return;
        }
        int rank = mRankInfo.GetRank();
        rankNum.gameObject.SetActive(false);
        // The zero-padded rank becomes the object name, so rank 7 gives "007".
        name = rank.ToString("000");
        // Ranks 1 to 3 get the title and number sprites. Any other rank hides both and shows the
        // plain number label.
        switch (rank)
        {
            case 1:
                titleSprite.spriteName = "jin";
                spriteRankNum.spriteName = "1";
                break;
            case 2:
                titleSprite.spriteName = "ying";
                spriteRankNum.spriteName = "2";
                break;
            case 3:
                titleSprite.spriteName = "tong";
                spriteRankNum.spriteName = "3";
                break;
            default:
                titleSprite.gameObject.SetActive(false);
                spriteRankNum.gameObject.SetActive(false);
                rankNum.gameObject.SetActive(true);
                rankNum.text = rank.ToString();
                break;
        }
        // Bracketed hex codes are NGUI color tags and [-] ends a color, so only the level number
        // is tinted.
        lvLab.text = "LV:[-][B5F62A]" + mRankInfo.GetLv() + "[-]";
        userName.text = mRankInfo.GetNickName();
        hurtNumLab.text = string.Format(LabelDescManager.GetStr("Rank_WorldBoss_Attack"), "[F5D431]" + mRankInfo.tRankValue + "[-]");
    }
}
