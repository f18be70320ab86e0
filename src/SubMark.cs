using UnityEngine;
/// <summary>
/// 菜单子菜单脚本主要用来提供按钮回调方法，父菜单以及当前排行进入的数据传入代理
/// </summary>
public class SubMark : HotFixBridge
{
    /// <summary>
    /// 自钢目录名字
    /// </summary>
    public UILabel labName;
    /// <summary>
    /// 当前排行榜得信息类
    /// </summary>
    public RankCfgPro rankData;
    /// <summary>
    /// 当前菜单是否被选中状态
    /// </summary>
    public UIToggle subToggle;
    /// <summary>
    /// 父级菜单当前菜单处于的父级菜单
    /// </summary>
    private RankManager parentMan;
    /// <summary>
    /// 碎片的sprite底图的高度，主要用来特殊处理子菜单较多影响下面菜单展开时
    /// </summary>
    public UISprite gameSpri;
    protected override void Start()
    {
        if (UseLua("Start"))
        {
            base.Start();
            return;
        }
        // Clicking a sub item selects its board without the jump animation.
        UIEventListener.Get(gameObject).onClick = markOnClick;
    }
    /// <summary>
    /// 初始化函数
    /// </summary>
    /// <param name="data">当前排行榜得信息</param>
    /// <param name="parent">菜单所属的父级菜单</param>
    public void Init(RankCfgPro data, RankManager parent, int parentId)
    {
        if (UseLua("Init", data, parent, parentId))return;
        // The rank data keeps its tIndex and tSubIndex, and the click sends them back to the
        // manager as the parent id and the 1-based sub id.
        rankData = data;
        parentMan = parent;
        labName.text = LabelDescManager.GetStr(data.tSubIndexName);
    }
    /// <summary>
    /// 菜单得回调函数
    /// </summary>
    /// <param name="dender"></param>
    private void markOnClick(GameObject dender)
    {
        if (UseLua("markOnClick", dender))return;
        // Reset before SetData so that a click collapses the other parents instead of only
        // toggling its own.
        parentMan.isJump = false;
        parentMan.SetData(rankData.tIndex, rankData.tSubIndex);
    }
}
