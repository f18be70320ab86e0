/*
 * Turns one league log record into a coloured line of text. Init sets the time label and picks a
 * formatter by execute type. Each formatter fills a localized template, wrapping names and values
 * so they start with nameColorStr and the text after them switches back to insideColorStr. Types
 * outside the seven handled cases leave the content label unchanged.
 */
using UnityEngine;
[LuaExport]
public class SoLogPrefab : HotFixBridge
{
    public UILabel logConnectLab;       //日志内容
    public UILabel timeLab;             //日志时间
    public UISprite logBgSpr;           //日启背景

    private LeagueLog leagueLogMap;
    /// <summary>
    /// Colour tag put before each name or value; insideColorStr follows it to switch back to the
    /// body colour.
    /// </summary>
    private string nameColorStr = "[b1391a] ";
    private string insideColorStr = "[472f21]";
    public void Init(LeagueLog logData)
    {
        if (UseLua("Init", logData)) { return; }
        leagueLogMap = logData;
        // The time text is shown as the record gives it.
        timeLab.text = leagueLogMap.tLogSecTime;
        switch (leagueLogMap.tExecuteType)
        {
            //捐献
            case LeagueLogTypeEnum.LEAGUE_LOG_TYPE_DONATE:
                SociatyDonateLog();
                break;
            //职位更换
            case LeagueLogTypeEnum.LEAGUE_LOG_TYPE_POSITION_CHANGE:
                UpdateSociatyPosition();
                break;
            //加入帮会
            case LeagueLogTypeEnum.LEAGUE_LOG_TYPE_USERADD:
                GoInSociaty();
                break;
            //帮会驱逐
            case LeagueLogTypeEnum.LEAGUE_LOG_TYPE_USERDEL:
                SociatyTicket();
                break;
            //玩家退出
            case LeagueLogTypeEnum.LEAGUE_LOG_TYPE_USER_QUIT:
                UserQuitSociaty();
                break;
            //击杀漂漂团
            case LeagueLogTypeEnum.LEAGUE_LOG_TYPE_KILL_BOSS:
                SociatyBossKilled();
                break;
            //挑战帮会排名
            case LeagueLogTypeEnum.LEAGUE_LOG_TYPE_WAR_RANKING:
                SociatyFightRank();
                break;
        }
    }

    //帮会捐赠
    private void SociatyDonateLog()
    {
        if (UseLua("SociatyDonateLog")) { return; }
        string str = string.Empty;
        // value_1 picks the donation type text: 1 gives OneLab, 2 and 3 share TwoLab, and any
        // other value leaves it empty.
        switch (leagueLogMap.tExecuteValue_1)
        {
            case 1:
                str = LabelDescManager.GetStr("Sociaty_DonateType_OneLab");
                break;
            case 2:
            case 3:
                str = LabelDescManager.GetStr("Sociaty_DonateType_TwoLab");
                break;
            default:
                break;
        }

        // Placeholders: 0 is the executor's name, 1 the donation type text, 2 value_2.
        logConnectLab.text = insideColorStr + string.Format(LabelDescManager.GetStr("Sociaty_LogDonate"),
            (nameColorStr + leagueLogMap.tStrExecuteName +" "+insideColorStr), str,(nameColorStr + leagueLogMap.tExecuteValue_2 + " " + insideColorStr));
    }

    //升级帮会职位
    private void UpdateSociatyPosition()
    {
        if (UseLua("UpdateSociatyPosition")) { return; }
        // value_1 must be a key of the position table, or the indexer throws.
        LeaguePositionPro pro = DownLoadDataManager.Instance.mLeaguePositionProDic[leagueLogMap.tExecuteValue_1];
        logConnectLab.text = insideColorStr + string.Format(LabelDescManager.GetStr("Sociaty_Log_UpdatePosition"), 
            (nameColorStr + leagueLogMap.tStrExecuteName + " " + insideColorStr), (nameColorStr+ leagueLogMap.tStrTargetName +" "+ insideColorStr), (nameColorStr+ pro.tStrName+" "+insideColorStr));
    }

    //加入帮会
    private void GoInSociaty()
    {
        if (UseLua("GoInSociaty")) { return; }
        logConnectLab.text = insideColorStr + string.Format(LabelDescManager.GetStr("Sociaty_Log_GoIn"), (nameColorStr + leagueLogMap.tStrExecuteName+" "+insideColorStr));
    }

    //帮会驱逐
    private void SociatyTicket()
    {
        if (UseLua("SociatyTicket")) { return; }
        logConnectLab.text = insideColorStr + string.Format(LabelDescManager.GetStr("Sociaty_Log_Ticket"), 
            (nameColorStr + leagueLogMap.tStrExecuteName +" "+ insideColorStr), (nameColorStr + leagueLogMap.tStrTargetName+" " + insideColorStr));
    }

    //退出帮会
    private void UserQuitSociaty()
    {
        if (UseLua("UserQuitSociaty")) { return; }
        logConnectLab.text =insideColorStr + string.Format(LabelDescManager.GetStr("Sociaty_Log_QuitLab"), (nameColorStr + leagueLogMap.tStrExecuteName+" "+ insideColorStr));
    }

    //击杀boss
    private void SociatyBossKilled()
    {
        if (UseLua("SociatyBossKilled")) { return; }
        // value_1 is the monster id; when no monster is found the method returns and the label
        // keeps its previous text.
        MonsterPro pro = MonsterProDicExtract.GetMonsterValue(DownLoadDataManager.Instance.monsterDic, leagueLogMap.tExecuteValue_1);
        if(pro==null)
        {
            return;
        }
        string killedBoss = pro.tName;
        logConnectLab.text =insideColorStr + string.Format(LabelDescManager.GetStr("Sociaty_Log_BossKilled"), 
            (nameColorStr + leagueLogMap.tStrExecuteName +" "+ insideColorStr), (nameColorStr + killedBoss +" "+ insideColorStr));
    }

    //挑战排名
    private void SociatyFightRank()
    {
        // This formatter has no UseLua check, so its C# body always runs; value_1 fills the second
        // placeholder.
        logConnectLab.text =insideColorStr + string.Format(LabelDescManager.GetStr("Sociaty_Log_FightRankLab"), 
            (nameColorStr + leagueLogMap.tStrExecuteName +" "+ insideColorStr), (nameColorStr + leagueLogMap.tExecuteValue_1 +" "+ insideColorStr));
    }
}
