/// <summary>
/// Plain holder for a show-button flag and a show count, with no logic.
/// </summary>
public class FbShareDataManager
{
    public bool isShowFbBtn = false;
    public int fbShowNum = 0;

}
