/// <summary>
/// NOT_READ is 0 and HAS_READ is 1.
/// </summary>
public enum ReadFlag
{
    NOT_READ = 0,   //未读
    HAS_READ = 1,   //已读
}

public enum ReceiveFlag
{
    NOT_RECEIVE = 0,    //未领取
    HAS_RECEIVE = 1,    //已领取
}
