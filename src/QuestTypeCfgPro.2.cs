public partial class QuestTypeCfgPro {
    public int tFinishCondition;
    public string tDesc;
    public string tCfgDesc;
    /// <summary>
    /// Lua assigns this through an int cast, so any fraction is dropped.
    /// </summary>
    public int tCanFastFinish;
}
