/*
 * Fills one invited-player row with the avatar, nickname, level and accumulated recharge from a
 * FriendInviteLog, wrapping the text in NGUI color tags.
 */
using UnityEngine;
using System.Text;

public class InviteFriend : HotFixBridge
{
    public UISprite heroSpr;
    public UILabel nameLab;
    public UILabel lvLab;
    public UILabel rechargeLab;

    public void Init(FriendInviteLog mLog)
    {
        if (UseLua<FriendInviteLog>("Init", mLog))
            return;

        KitBagAtlasManager.SetSprite(heroSpr, mLog.mBeInviteUserRoleHead);
        nameLab.text = mLog.mBeInviteUserNickName;
        // [-] closes the preceding color tag before the next one opens.
        StringBuilder lvTextBuilder = new StringBuilder().Append("[744C1C]").Append("Lv ").Append("[-]").Append("[744C1C]").Append(mLog.mBeInviteUserLv);
        lvLab.text = lvTextBuilder.ToString();
        // 获取当前好友的累计充值
        rechargeLab.text = "[744C1C]" + LabelDescManager.GetStr("FriendInvite_ReCharge") + "[-]" + "[744C1C]" + mLog.mBeInviterRechargeNum.ToString();
    }
}
