/*
 * Finds which atlas in atlasList holds a sprite and points a UISprite at it. The name-to-atlas map
 * is built on the first SetSprite call. When two atlases share a sprite name, the earlier atlas
 * keeps it and the clash is logged.
 */
using UnityEngine;
using System.Collections.Generic;
public class UnionAtlasManager : MonoBehaviour
{
	private static UnionAtlasManager instance;
	public static UnionAtlasManager Instance
	{
		get
		{
			return instance;
		}
	}
	public UIAtlas[] atlasList;
	private Dictionary<string, UIAtlas> spriteDataList;

	private void Init()
	{
		if (this.spriteDataList == null)
		{
			this.spriteDataList = new Dictionary<string, UIAtlas>();
			for (int i = 0; i < this.atlasList.Length; i++)
			{
				List<UISpriteData> spriteList = this.atlasList[i].spriteList;
				for (int j = 0; j < spriteList.Count; j++)
				{
					if (this.spriteDataList.ContainsKey(spriteList[j].name))
					{
						Debuger.LogError(" sprite already exists ! sprite name : " + spriteList[j].name + " in atlas : " + this.spriteDataList[spriteList[j].name].name + " current atlas " + this.atlasList[i].name);
					}
					else
					{
						this.spriteDataList.Add(spriteList[j].name, this.atlasList[i]);
					}
				}
			}
		}
	}
	public void SetSprite(UISprite sprite, string spriteName)
	{
		if (this.spriteDataList == null)
		{
			this.Init();
		}
		// An unknown name clears spriteName but leaves the sprite's atlas unchanged.
		if (this.spriteDataList.ContainsKey(spriteName))
		{
			sprite.spriteName = spriteName;
			sprite.atlas = this.spriteDataList[spriteName];
		}
		else
		{
			sprite.spriteName = string.Empty;
			Debuger.LogError("sprite not found : " + spriteName);
		}
	}
}
