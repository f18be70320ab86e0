/*
 * Turns one tab-separated table row into an announcement record keyed by its ID. SetData reads the
 * six columns in a fixed order. A parse failure is logged with the raw row and then rethrown.
 */
using System;

/// <summary>
/// 公告文本表
/// </summary>
[LuaExport]
public class AnnouncePro : IGetKey, IAutoLoad
{
    //公告ID	
    public int tId;
    //公告标题	
    public string tTitle;
    //公告内容	
    public string tContent;
    //下方落款	
    public string tInscribe;
    //标签文字	
    public string tTagStr;
    //排序	
    public int tSort;

    public AnnouncePro(string text)
    {
        SetData(text);
    }

    public AnnouncePro()
    {
    }

    public object GetKey()
    {
        return tId;
    }

    public void SetData(string text)
    {
        // Null or empty text returns at once and leaves every field at its default (0 or null), so
        // both constructors then give the same empty record.
        if (string.IsNullOrEmpty(text))
            return;
        CustomStringReader reader = new CustomStringReader(text);
        try
        {
            string readNext;
            readNext = reader.ReadTab();
            // This column is not trimmed, but int.Parse still accepts leading and trailing spaces
            // under its default number style.
            tId = int.Parse(readNext);
            readNext = reader.ReadTab();
            tTitle = StringParse.MultiLanguageString(readNext);
            readNext = reader.ReadTab();
            tContent = StringParse.MultiLanguageString(readNext);
            readNext = reader.ReadTab();
            tInscribe = StringParse.MultiLanguageString(readNext);
            readNext = reader.ReadTab();
            tTagStr = readNext;
            readNext = reader.ReadTab();
            tSort = int.Parse(readNext);
        }
        catch (Exception e)
        {
            Debuger.LogError("AnnouncePro Error : " + e + "  " + text);
            throw;
        }
    }
}
