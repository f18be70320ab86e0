/*
 * Describes one league position. SetData reads fifteen tab-separated columns, localizes only the
 * position name and parses the rest as integers, and GetKey returns tPositionType, so positions
 * are keyed by type.
 */
using System;
using LitJson;


    [LuaExport]
    public class LeaguePositionPro : IGetKey, IAutoLoad
    {
        public int tPositionType;
        public int tPositionNum;
        public string tStrName;
        public int tPositionLv;
        /// <summary>
        /// The tIf* columns are stored as the table's raw integers and are not converted to bool,
        /// unlike the auto-use flag in ItemPro.
        /// </summary>
        public int tIfJoin;
        public int tIfJoinType;
        public int tIfChangePosition;
        public int tIfChangeNotice;
        public int tIfKickUser;
        public int tIfChangeIcon;
        public int tIfChangeName;
        public int tIfSendMail;
        public int tIfBoss;
        public int tIfScene;
        public int tIfWar;
        public LeaguePositionPro() { }
        public LeaguePositionPro(string text)
        {
            SetData(text);
        }

        public object GetKey()
        {
            return tPositionType;
        }
        public void SetData(string text)
        {
            if (string.IsNullOrEmpty(text)) return;

            // Columns are consumed strictly left to right, so adding or reordering a column means
            // changing these assignments in the same order.
            CustomStringReader customStringReader = new CustomStringReader(text);
            try
            {
                tPositionType = int.Parse(customStringReader.ReadTab().Trim());
                tPositionNum = int.Parse(customStringReader.ReadTab().Trim());
                tStrName = StringParse.MultiLanguageString(customStringReader.ReadTab().Trim());
                tPositionLv = int.Parse(customStringReader.ReadTab().Trim());
                tIfJoin = int.Parse(customStringReader.ReadTab().Trim());
                tIfJoinType = int.Parse(customStringReader.ReadTab().Trim());
                tIfChangePosition = int.Parse(customStringReader.ReadTab().Trim());
                tIfChangeNotice = int.Parse(customStringReader.ReadTab().Trim());
                tIfKickUser = int.Parse(customStringReader.ReadTab().Trim());
                tIfChangeIcon = int.Parse(customStringReader.ReadTab().Trim());
                tIfChangeName = int.Parse(customStringReader.ReadTab().Trim());
                tIfSendMail = int.Parse(customStringReader.ReadTab().Trim());
                tIfBoss = int.Parse(customStringReader.ReadTab().Trim());
                tIfScene = int.Parse(customStringReader.ReadTab().Trim());
                tIfWar = int.Parse(customStringReader.ReadTab().Trim());
            }
            catch (Exception e)
            {
                // The full row text is logged beside the exception before it is rethrown, which
                // identifies the row that failed.
                Debuger.LogError("LeaguePositionPro Error : " + e + "  " + text);
                throw;
            }
        }
    }
