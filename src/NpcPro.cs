/*
 * Holds one NPC row read from a twenty-nine-column tab-separated line, mostly integers plus a
 * localized name and four raw text columns. SetData parses the columns strictly in order and trims
 * each one, and GetKey returns tId as the row key.
 */
using UnityEngine;
using System;
using DG.Tweening;
using LitJson;


    [LuaExport]
    public class NpcPro : IGetKey, IAutoLoad
    {
        public int tId;
        public string tName;
        public string tPrefab;
        public string tGaine;
        public string tIcon;
        public int tScenseId;
        public int tX;
        public int tY;
        public int tChat1;
        public int tChat2;
        public int tChat3;
        public int tPanelId;
        public int tCanBeAttacked;
        public int tHp;
        public int tShowCondition;
        public int tShowConditionValue;
        public int tAwayCondition;
        public int tAwayConditionValue;
        public int tHeroProId;
        public int tMoveRange;
        public int tMoveDelayMin;
        public int tMoveDelayMax;
        public string tSpecialAction;
        public int tSpecialActTimes;
        public int tSpecialActPos;
        public int tSpecialActFace;
        public int tItemNpc;
        public int iLinkNpcid;
        public int tNpcFace;

        /// <summary>
        /// Leaves every field at its default; the string constructor parses immediately instead.
        /// </summary>
        public NpcPro() { }
        public NpcPro(string text)
        {
            SetData(text);
        }
        public object GetKey()
        {
            return tId;
        }
        public void SetData(string text)
        {
            // Null or empty text keeps the defaults, so tId stays 0.
            if (string.IsNullOrEmpty(text)) return;

            CustomStringReader customStringReader = new CustomStringReader(text);
            try
            {
                // Each ReadTab advances one column, so this order must match the table's columns
                // exactly; a shifted column puts text into later integer columns, where int.Parse
                // can throw.
                tId = int.Parse(customStringReader.ReadTab().Trim());
                // Only the name is localized; tPrefab, tGaine, tIcon and tSpecialAction keep their
                // raw trimmed text.
                tName = StringParse.MultiLanguageString(customStringReader.ReadTab().Trim());
                tPrefab = customStringReader.ReadTab().Trim();
                tGaine = customStringReader.ReadTab().Trim();
                tIcon = customStringReader.ReadTab().Trim();
                tScenseId = int.Parse(customStringReader.ReadTab().Trim());
                tX = int.Parse(customStringReader.ReadTab().Trim());
                tY = int.Parse(customStringReader.ReadTab().Trim());
                tChat1 = int.Parse(customStringReader.ReadTab().Trim());
                tChat2 = int.Parse(customStringReader.ReadTab().Trim());
                tChat3 = int.Parse(customStringReader.ReadTab().Trim());
                tPanelId = int.Parse(customStringReader.ReadTab().Trim());
                tCanBeAttacked = int.Parse(customStringReader.ReadTab().Trim());
                tHp = int.Parse(customStringReader.ReadTab().Trim());
                tShowCondition = int.Parse(customStringReader.ReadTab().Trim());
                tShowConditionValue = int.Parse(customStringReader.ReadTab().Trim());
                tAwayCondition = int.Parse(customStringReader.ReadTab().Trim());
                tAwayConditionValue = int.Parse(customStringReader.ReadTab().Trim());
                tHeroProId = int.Parse(customStringReader.ReadTab().Trim());
                tMoveRange = int.Parse(customStringReader.ReadTab().Trim());
                // tMoveDelayMin and tMoveDelayMax are stored as read; SetData does not check that
                // the minimum is no larger than the maximum.
                tMoveDelayMin = int.Parse(customStringReader.ReadTab().Trim());
                tMoveDelayMax = int.Parse(customStringReader.ReadTab().Trim());
                tSpecialAction = customStringReader.ReadTab().Trim();
                tSpecialActTimes = int.Parse(customStringReader.ReadTab().Trim());
                tSpecialActPos = int.Parse(customStringReader.ReadTab().Trim());
                tSpecialActFace = int.Parse(customStringReader.ReadTab().Trim());
                tItemNpc = int.Parse(customStringReader.ReadTab().Trim());
                // iLinkNpcid holds the column's integer as read; nothing here checks that it
                // refers to an existing NPC row.
                iLinkNpcid = int.Parse(customStringReader.ReadTab().Trim());
                tNpcFace = int.Parse(customStringReader.ReadTab().Trim());
            }
            catch (Exception e)
            {
                // The exception and the raw row are logged before the rethrow, so the caller still
                // sees the failure.
                Debuger.LogError("NpcPro Error : " + e + "  " + text);
                throw;
            }
        }
    }
