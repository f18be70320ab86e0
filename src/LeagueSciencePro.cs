/*
 * Holds one league science entry parsed from a thirteen-column tab-separated row. The row is
 * mostly integer requirements and attribute values, plus localized text and an icon name, and
 * GetKey returns tScienId as the key.
 */
using System;
using LitJson;

    public class LeagueSciencePro : IGetKey, IAutoLoad
    {
        public int tScienId;
        public int tScienProfession;
        public int tScienLv;
        public int tAttType;
        public int tAttValue;
        public int tOpenNeedLeagueLv;
        public int tLearnNeedLeagueLv;
        public int tLearnNeedUserLv;
        public int tLearnConsumeID;
        public string tScienName;
        public string tScienDesc;
        public string tScienIcon;
        public int tOrderById;
        /// <summary>
        /// Leaves the fields at their defaults until SetData runs.
        /// </summary>
        public LeagueSciencePro() { }
        public LeagueSciencePro(string text)
        {
            SetData(text);
        }

        public object GetKey()
        {
            return tScienId;
        }
        public void SetData(string text)
        {
            if (string.IsNullOrEmpty(text)) return;

            CustomStringReader customStringReader = new CustomStringReader(text);
            try
            {
                // Every column is trimmed before use; int.Parse throws on any blank or non-numeric
                // integer column, and the catch below logs and rethrows.
                tScienId = int.Parse(customStringReader.ReadTab().Trim());
                tScienProfession = int.Parse(customStringReader.ReadTab().Trim());
                tScienLv = int.Parse(customStringReader.ReadTab().Trim());
                tAttType = int.Parse(customStringReader.ReadTab().Trim());
                tAttValue = int.Parse(customStringReader.ReadTab().Trim());
                tOpenNeedLeagueLv = int.Parse(customStringReader.ReadTab().Trim());
                tLearnNeedLeagueLv = int.Parse(customStringReader.ReadTab().Trim());
                tLearnNeedUserLv = int.Parse(customStringReader.ReadTab().Trim());
                tLearnConsumeID = int.Parse(customStringReader.ReadTab().Trim());
                // Name and description pass through MultiLanguageString, while the icon below
                // stays a raw trimmed string.
                tScienName = StringParse.MultiLanguageString(customStringReader.ReadTab().Trim());
                tScienDesc = StringParse.MultiLanguageString(customStringReader.ReadTab().Trim());
                tScienIcon = customStringReader.ReadTab().Trim();
                // tOrderById is the last column read; any columns after it are never read by
                // SetData.
                tOrderById = int.Parse(customStringReader.ReadTab().Trim());
            }
            catch (Exception e)
            {
                Debuger.LogError("LeagueSciencePro Error : " + e + "  " + text);
                throw;
            }
        }
    }
