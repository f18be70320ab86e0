/*
 * Groups gate data for one chapter at a given difficulty. CompareTo orders chapters by tChapterId
 * descending, so sorting puts the highest chapter id first.
 */
using System.Collections.Generic;
using LuaInterface;
[LuaExportAttribute]
public class GateChapter : System.IComparable
{
    public CommonGateDiffcultyType type;        //难度
    public int tChapterId;                      //章节ID
    public int tId;                             //服务器Id
    public int tType;                           //英雄Id
    public List<CommonGatePro> mCommonGatePro = new List<CommonGatePro>();     //关卡信息，是否可以打，星级评价

    public int CompareTo(object obj)
    {
        // A null argument or one that is not a GateChapter makes tempGateData null, and the next
        // line then throws.
        GateChapter tempGateData = obj as GateChapter;
        if (this.tChapterId < tempGateData.tChapterId)
        {
            return 1;
        }
        else if (this.tChapterId == tempGateData.tChapterId)
        {
            return 0;
        }
        else
        {
            return -1;
        }
    }
}
