/*
 * Parses a two-column row that pairs a boss rank level with a reward ID. The rank level is the key
 * returned by GetKey, and parse errors are logged with the row and rethrown.
 */
using System;
using LitJson;


    public class LeagueBossRankRewardPro : IGetKey, IAutoLoad
    {
        public int tBossRankLv;
        public int tRewardId;
        public LeagueBossRankRewardPro() { }
        public LeagueBossRankRewardPro(string text)
        {
            SetData(text);
        }

        public object GetKey()
        {
            return tBossRankLv;
        }
        public void SetData(string text)
        {
            if (string.IsNullOrEmpty(text)) return;

            CustomStringReader customStringReader = new CustomStringReader(text);
            try
            {
                // Both columns are trimmed before int.Parse, so surrounding spaces are tolerated,
                // but any non-numeric text throws.
                tBossRankLv = int.Parse(customStringReader.ReadTab().Trim());
                tRewardId = int.Parse(customStringReader.ReadTab().Trim());
            }
            catch (Exception e)
            {
                Debuger.LogError("LeagueBossRankRewardPro Error : " + e + "  " + text);
                throw;
            }
        }
    }
