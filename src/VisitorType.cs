/// <summary>
/// None is 0, meaning no dialogue is waiting.
/// </summary>
public enum VisitorType
{
    None = 0,//无对话等待
    FunctionOpen = 1,//功能开启
    RandomShop = 2,//随机商店
    RandomGate = 3,//随机副本
}
