using UnityEngine;

public class ChangeToGrayEx : MonoBehaviour 
{
    public UITexture tex;
    public UISprite sprite;

    bool isGray = false;

	// Use this for initialization
	void Start () 
    {
	    
	}

    /// <summary>
    /// Draws three 200x40 buttons stacked 60 pixels apart. Each button applies the same look to
    /// both the texture and the sprite.
    /// </summary>
    void OnGUI()
    {
        if (GUI.Button(new Rect(0, 0, 200, 40), "变灰"))
        {
            TextureToGray.ChangeToGray(this.tex);
            TextureToGray.ChangeToGray(this.sprite);
        }
        if (GUI.Button(new Rect(0, 60, 200, 40), "正常"))
        {
            TextureToGray.ChangeToNormal(this.tex);
            TextureToGray.ChangeToNormal(this.sprite);
        }

        if (GUI.Button(new Rect(0, 120, 200, 40), "变黑"))
        {
            TextureToGray.ChangeToBlack(this.tex);
            TextureToGray.ChangeToBlack(this.sprite);
        }
    }

    /// <summary>
    /// Toggles only the texture. isGray records the last look this method set, so the buttons can
    /// change the look without updating it.
    /// </summary>
    void Click(GameObject go)
    {
        if (isGray)
        {
            TextureToGray.ChangeToNormal(this.tex);
            isGray = false;
        }
        else
        {
            TextureToGray.ChangeToGray(this.tex);
            isGray = true;
        }
    }

    void OnClick()
    {
        
    }

	// Update is called once per frame
	void Update () 
    {
	
	}
}
