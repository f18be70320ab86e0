/*
 * Holds one row of the league boss table. SetData reads twelve tab-separated columns in order,
 * trims each one, parses all of them as integers except the description, which it localizes, and
 * GetKey exposes tBossId as the row key.
 */
using System;
using LitJson;


    public class LeagueBossPro : IGetKey, IAutoLoad
    {
        public int tBossId;
        public int tLeagueLv;
        public int tBossPosition;
        public int tType;
        public int tComGateId;
        public string tStrDesc;
        public int tRewardId;
        public int tVipLv;
        public int tIfEffect;
        public int tLevelLimit;
        public int tOffsetY;
        public int tScale;

        /// <summary>
        /// Leaves every field at its default, for callers that fill the row later through SetData.
        /// </summary>
        public LeagueBossPro() { }
        public LeagueBossPro(string text)
        {
            SetData(text);
        }

        public object GetKey()
        {
            return tBossId;
        }
        public void SetData(string text)
        {
            // Null or empty text returns without touching the fields.
            if (string.IsNullOrEmpty(text)) return;

            CustomStringReader customStringReader = new CustomStringReader(text);
            // Any parse failure is logged together with the whole raw row and rethrown, so a
            // malformed row fails the load instead of being skipped silently.
            try
            {
                tBossId = int.Parse(customStringReader.ReadTab().Trim());
                tLeagueLv = int.Parse(customStringReader.ReadTab().Trim());
                tBossPosition = int.Parse(customStringReader.ReadTab().Trim());
                tType = int.Parse(customStringReader.ReadTab().Trim());
                tComGateId = int.Parse(customStringReader.ReadTab().Trim());
                tStrDesc = StringParse.MultiLanguageString(customStringReader.ReadTab().Trim());
                tRewardId = int.Parse(customStringReader.ReadTab().Trim());
                tVipLv = int.Parse(customStringReader.ReadTab().Trim());
                tIfEffect = int.Parse(customStringReader.ReadTab().Trim());
                tLevelLimit = int.Parse(customStringReader.ReadTab().Trim());
                tOffsetY = int.Parse(customStringReader.ReadTab().Trim());
                tScale = int.Parse(customStringReader.ReadTab().Trim());
            }
            catch (Exception e)
            {
                Debuger.LogError("LeagueBossPro Error : " + e + "  " + text);
                throw;
            }
        }
    }
