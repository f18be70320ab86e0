/*
 * Fills a reward item from a RewardGoodPro through the single-argument Init, then uses two grade
 * values to choose and size gradeSprite. One path picks the sprite by the first grade, shrinks it
 * and punches its scale; the other picks by the second grade, shrinks it more and makes it rotate.
 */
using LitJson;
using UnityEngine;

public class BreadRoomRewardSprite : ItemBase
{
    public UISprite rewardIcon;
    public UILabel rewardNum;
    public UISprite gradeSprite;

    public void Init(RewardGoodPro data, int WXBSGrade, int WXSXBGrade)
    {
        Init(data);
        // When the first grade equals GRADE_1, gradeSprite's active state and image are left as
        // they were.
        if (WXBSGrade != MapProxy.GRADE_1)
        {
            gradeSprite.gameObject.SetActive(true);
            if (WXSXBGrade == MapProxy.GRADE_0)
            {
                if (WXBSGrade == MapProxy.GRADE_1)
                    gradeSprite.spriteName = "backpack_toux";
                else if (WXBSGrade == MapProxy.GRADE_2)
                    gradeSprite.spriteName = "backpack_tx_yin";
                else if (WXBSGrade == MapProxy.GRADE_3)
                    gradeSprite.spriteName = "backpack_tx";
                // Scales the current size, so each call compounds; for example 100x100 becomes
                // 69x69 after int truncation.
                gradeSprite.SetDimensions((int)(gradeSprite.localSize.x * 0.69f), (int)(gradeSprite.localSize.y * 0.69f));
                NGUITools.PunchScale(gradeSprite.gameObject);
            }
            else
            {
                if (WXSXBGrade == MapProxy.GRADE_0)
                    gradeSprite.spriteName = "backpack_toux";
                else if (WXSXBGrade == MapProxy.GRADE_2)
                    gradeSprite.spriteName = "backpack_tx_yin";
                else if (WXSXBGrade == MapProxy.GRADE_3)
                    gradeSprite.spriteName = "backpack_tx";
                // With 0.27, a 100x100 sprite becomes 27x27; every pass through this branch adds
                // another RotationItem.
                gradeSprite.SetDimensions((int)(gradeSprite.localSize.x * 0.27f), (int)(gradeSprite.localSize.y * 0.27f));
                RotationItem r = gradeSprite.gameObject.AddComponent<RotationItem>();
                r.speed = 0.25f;
            }
        }
    }

    public void InitVip(RewardGoodPro data)
    {
        Init(data);
    }

    public void Effect()
    {
        NGUITools.PunchScale(icon.gameObject);
        StartCoroutine(PlayEffect(gradeSprite.gameObject, 0.24f));
    }
}
