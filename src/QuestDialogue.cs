/*
 * Holds one dialogue line parsed from a three-column row: an integer ID used as the key, a
 * dialogue identifier kept as trimmed text, and the localized dialogue text.
 */
using UnityEngine;
using System;
using DG.Tweening;
using LitJson;


    [LuaExport]
    public class QuestDialogue : IGetKey, IAutoLoad
    {
        public int tId;
        public string tDialogueId;
        public string tDialogueValue;

        public QuestDialogue() { }
        public QuestDialogue(string text)
        {
            SetData(text);
        }

        public object GetKey()
        {
            return tId;
        }

        public void SetData(string text)
        {
            if (string.IsNullOrEmpty(text)) return;

            CustomStringReader customStringReader = new CustomStringReader(text);
            try
            {
                tId = int.Parse(customStringReader.ReadTab().Trim());
                // tDialogueId is stored as a string rather than parsed, so any text in that column
                // is accepted.
                tDialogueId = customStringReader.ReadTab().Trim();
                tDialogueValue = StringParse.MultiLanguageString(customStringReader.ReadTab().Trim());
            }
            catch (Exception e)
            {
                Debuger.LogError("QuestDialogue Error : " + e + "  " + text);
                throw;
            }
        }
    }
