/*
 * Parses a three-column league level row into tLeagueLv, tUpLvNeedExp and tNumLimit, all trimmed
 * and parsed as integers, with the level as the row key.
 */
using System;
using LitJson;


    [LuaExport]
    public class LeagueLvPro : IGetKey, IAutoLoad
    {
        public int tLeagueLv;//联盟等级
        public int tUpLvNeedExp;//升级需要资金
        public int tNumLimit;
        public LeagueLvPro() { }
        public LeagueLvPro(string text)
        {
            SetData(text);
        }

        public object GetKey()
        {
            return tLeagueLv;
        }
        /// <summary>
        /// Empty input returns early; otherwise a blank or non-numeric column throws after the row
        /// has been logged.
        /// </summary>
        public void SetData(string text)
        {
            if (string.IsNullOrEmpty(text)) return;

            CustomStringReader customStringReader = new CustomStringReader(text);
            try
            {
                tLeagueLv = int.Parse(customStringReader.ReadTab().Trim());
                tUpLvNeedExp = int.Parse(customStringReader.ReadTab().Trim());
                tNumLimit = int.Parse(customStringReader.ReadTab().Trim());
            }
            catch (Exception e)
            {
                Debuger.LogError("LeagueLvPro Error : " + e + "  " + text);
                throw;
            }
        }
    }
