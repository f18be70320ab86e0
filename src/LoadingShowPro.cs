/*
 * Parses one loading-screen row of an integer id and two names, keyed by tId.
 */
using System;

//加载界面展示表
public class LoadingShowPro : IGetKey, IAutoLoad
{
	public int tId;
	public string tBgName;
	public string tTipsSpriteName;

	public LoadingShowPro(string text)
	{
		SetData(text);
	}
	public LoadingShowPro()
	{
	}

	public void SetData(string text)
	{
		// There is no empty-text guard, so every row goes through the parse and its catch.
		CustomStringReader mToken = new CustomStringReader(text);
		
		try
        {
            tId = Int32.Parse(mToken.ReadTab());
            tBgName = mToken.ReadTab();
            tTipsSpriteName = mToken.ReadTab();
		}
		catch (Exception ex)
        {
            Debuger.LogError("LoadingShowPro load Error : " + ex + "  " + text);
			throw;
		}
	}

	public object GetKey()
	{
		return tId;
	}
}
