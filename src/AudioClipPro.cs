using System;

public class AudioClipPro :IGetKey,IAutoLoad{
	public int tId;
    public string tName;
    public int tType;
    public int tBackType;
    public int tPriority;
    public bool tPitch;
    public int delayTime;
    public float tVolume;
    public string tText;

	public AudioClipPro(){}

    public AudioClipPro(string text)
    {
        SetData(text);
    }


	public object GetKey(){
		return this.tId;
	}

	/// <summary>
	/// Reads tab-separated columns in a fixed order. Null or empty text leaves every field
	/// unchanged.
	/// </summary>
	public void SetData(string text){
		if(string.IsNullOrEmpty(text)) return;
		CustomStringReader sr=new CustomStringReader(text);
		try{
			tId=int.Parse(sr.ReadTab());
			tName=sr.ReadTab();
            tType = int.Parse(sr.ReadTab());
            tBackType = int.Parse(sr.ReadTab());
            tPriority = int.Parse(sr.ReadTab());
            // A column value of 1 gives true; any other integer gives false.
            tPitch = int.Parse(sr.ReadTab()) == 1;
            delayTime = int.Parse(sr.ReadTab());
            // Volume is stored in thousandths, so 750 becomes 0.75f.
            tVolume = int.Parse(sr.ReadTab()) * 1f / 1000f;
            tText = StringParse.MultiLanguageString(sr.ReadTab());
		}catch(Exception ex){
			// The error is logged with the raw text and then rethrown. Fields parsed before the
			// failing column keep their new values.
			Debuger.LogError("AudioClipPro Error : "+ex+"  "+text);
            throw;
		}
	}
}
