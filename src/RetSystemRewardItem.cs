/// <summary>
/// One received attachment in a mail claim result (MailMananger.ShowReward): the mail and the
/// item it gave.
/// </summary>
public class RetSystemRewardItem
{
    public long mailId;
    public int itemId;
}
