/*
 * Builds mail records from a JSON array. A "tag" lookup supplies the integer key, and positions 1
 * through 6 supply the title, sender name, format string, description, type and gate id. The type
 * and gate id then select an entry in gLobal.newMl.mGameData.mp, whose first two items give the
 * maximum save time and the auto-send level. The constructor and SetData fill the same fields in
 * the same order, so both depend on that game data table being loaded. GetKey turns the tag into a
 * bracketed string.
 */
using UnityEngine;
using LitJson;
public class MailPro
{
    /// <summary>
    /// 系统邮件
    /// </summary>
    public const int TPS_MAIL_SYSTEM = 1;
    /// <summary>
    /// 奖励邮件
    /// </summary>
    public const int TPS_MAIL_AWARD = 2;
    /// <summary>
    /// 游戏邮件
    /// </summary>
    public const int TPS_MAIL_GAME= 3;
    /// <summary>
    /// 活动邮件
    /// </summary>
    public const int TPS_MAIL_ACTIVITY= 4;


    public MailPro()
    {
    }
    public MailPro(string _json)
    {
        JsonData root = JsonMapper.ToObject(_json);
        // Only the first element of the int array returned for "tag" is kept as the key.
        int[] intTag = JsonHelper.GetJsonInt(root, "tag");
        this.tTag = intTag[0];
        this.tTitle = JsonHelper.GetJsonString(root[1]);
        this.tSenderName = JsonHelper.GetJsonString(root[2]);
        this.tTextFormatStr = JsonHelper.GetJsonString(root[3]);
        this.tDesc = JsonHelper.GetJsonString(root[4]);
        this.tType = JsonHelper.GetJsonInt(root[5]);
        this.tGateIdAutoSend = JsonHelper.GetJsonInt(root[6]);
        // The table is indexed by the numeric type and by the gate id as a string. When no entry
        // exists, the constructor returns here and leaves tMaxSaveTime and tLvAutoSend at 0.
        if (gLobal.newMl.mGameData.mp[this.tType][this.tGateIdAutoSend.ToString()]==null)
        {
            return;
        }
        this.tMaxSaveTime = JsonHelper.GetJsonInt(gLobal.newMl.mGameData.mp[this.tType][this.tGateIdAutoSend.ToString()][0]);
        this.tLvAutoSend = JsonHelper.GetJsonInt(gLobal.newMl.mGameData.mp[this.tType][this.tGateIdAutoSend.ToString()][1]);
    }
    public string GetKey()
    {
        // For a tTag of 42 the key is "[42]".
        return "[" + tTag.ToString() + "]";
    }

    /// <summary>
    /// Refills an existing object from the same array layout the constructor reads, overwriting
    /// every field, including the two looked up from game data.
    /// </summary>
    public void SetData(string _json)
    {
        JsonData root = JsonMapper.ToObject(_json);
        int[] intTag = JsonHelper.GetJsonInt(root, "tag");
        this.tTag= intTag[0];
        this.tTitle = JsonHelper.GetJsonString(root[1]);
        this.tSenderName = JsonHelper.GetJsonString(root[2]);
        this.tTextFormatStr = JsonHelper.GetJsonString(root[3]);
        this.tDesc = JsonHelper.GetJsonString(root[4]);
        this.tType = JsonHelper.GetJsonInt(root[5]);
        this.tGateIdAutoSend = JsonHelper.GetJsonInt(root[6]);
        // Here the type is converted to a string key before indexing the table, whereas the
        // constructor indexes by the number itself.
        this.tMaxSaveTime = JsonHelper.GetJsonInt(gLobal.newMl.mGameData.mp[tType.ToString()][tGateIdAutoSend.ToString()][0]);
        this.tLvAutoSend = JsonHelper.GetJsonInt(gLobal.newMl.mGameData.mp[tType.ToString()][tGateIdAutoSend.ToString()][1]);
    }

    /// <summary>
    /// 邮件类型
    /// </summary>
    public int tType;
    /// <summary>
    /// 描述信息（用于查看邮件的界面）
    /// </summary>
    public string tDesc;
    /// <summary>
    /// 标题（用于在邮件列表显示的时候）
    /// </summary>
    public string tTitle;
    /// <summary>
    /// 发送者名字（用于在邮件列表显示的时候）
    /// </summary>
    public string tSenderName;
    /// <summary>
    ///生成邮件的内容（用于在邮件列表显示的时候）
    /// </summary>
    public string tTextFormatStr;
    /// <summary>
    /// 唯一ID，MD5开头，用于保存这个Mail对象到SQLite里面. 
    /// 这个tTag必须是唯一的 
    /// </summary>
    public int tTag;
    /// <summary>
    /// lua邮件表第几项最大存放时间
    /// </summary>
    public int tLvAutoSend;
    /// <summary>
    /// lua邮件表第几项  锁定的关卡ID
    /// </summary>
    public int tGateIdAutoSend;
    /// <summary>
    /// 邮件最大存放时间
    /// </summary>
    public int tMaxSaveTime;
}
