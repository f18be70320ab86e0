/// <summary>
/// Plain record of one arena battle: both user ids, the result, ranks before and after, and the
/// enemy's level, name, head and ranking.
/// </summary>
[LuaExport]
public class ArenaBattleLog
{
    public long tGuid;
    public ArenaBattleType tType;
    public int tUserId;
    public int tEnemyUserId;
    public ArenaBattleResult tResult;
    public int tBeforeRank;
    public int tAfterRank;
    public int tBattleUT;
    public int tBeatBackResult;
    public int tEnemyLv;
    public string tNickName;
    public string tRoleHead;
    public int tMainHeroStarLv;
    public int tMaxBattleEffect;
    public int tEnemyRanking;
}
