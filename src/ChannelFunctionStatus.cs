//功能开启表
public class ChannelFunctionStatus
{
    public int tFunctionId;
    public string tStrName;
    public int tStatus;


    /// <summary>
    /// Sets nothing, so the fields stay 0 or null until a caller assigns them.
    /// </summary>
    public ChannelFunctionStatus()
    {
    }
}
