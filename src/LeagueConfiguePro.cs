/*
 * Parses a three-column league setting row whose first column becomes a LeagueConEnum key; the
 * value and the description are kept as trimmed raw strings, neither localized nor converted.
 */
using System;
using LitJson;


    public class LeagueConfiguePro : IGetKey, IAutoLoad
    {
        public LeagueConEnum tLeagueId;
        public string tStrLeagueValue;
        public string tStrDesc;
        public LeagueConfiguePro() { }
        public LeagueConfiguePro(string text)
        {
            SetData(text);
        }

        /// <summary>
        /// The key is a boxed LeagueConEnum, and a boxed enum never equals a boxed int, so lookups
        /// by this key need the enum value rather than its number.
        /// </summary>
        public object GetKey()
        {
            return tLeagueId;
        }
        public void SetData(string text)
        {
            if (string.IsNullOrEmpty(text)) return;

            CustomStringReader customStringReader = new CustomStringReader(text);
            try
            {
                tLeagueId = (LeagueConEnum)(int.Parse(customStringReader.ReadTab().Trim()));
                tStrLeagueValue = customStringReader.ReadTab().Trim();
                tStrDesc = customStringReader.ReadTab().Trim();
            }
            catch (Exception e)
            {
                Debuger.LogError("LeagueConfiguePro Error : " + e + "  " + text);
                throw;
            }
        }
    }
