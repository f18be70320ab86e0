/// <summary>
///运营活动发奖方式
/// </summary>
public enum OARewardSendType
{

    /// <summary>
    /// Direct delivery is 0, so an unset send type means sending straight to the player.
    /// </summary>
    OA_REWARDS_SEND_BY_PLAYER = 0,//直接发放给玩家
    OA_REWARDS_SEND_BY_MAIL = 1,//邮件发放
}
