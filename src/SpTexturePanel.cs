/*
 * Shows skill portraits. Each AddTexture call spawns a new SpTexturePrefab child and sends the
 * previously shown one back out, so nowTexture always holds the newest portrait.
 */
using UnityEngine;

/*
 * 用来显示技能的立绘
 */
public class SpTexturePanel :HotFixBridge
{
	public SpTexturePrefab spTexturePrefab;
	
	private SpTexturePrefab nowTexture;
	
	public void AddTexture(FightPersonController person, SkillCombosPro skillCombosPro)
	{
		if(UseLua("AddTexture",person,skillCombosPro)){
			return;
		}
		// Camp above 0 puts the portrait on the left side.
		bool isLeft = person.camp > 0;
		SpTexturePrefab _texturePrefab = NGUITools.AddChild(gameObject,spTexturePrefab.gameObject).GetComponent<SpTexturePrefab>();
		
		_texturePrefab.InitTexture(person,skillCombosPro.tName,isLeft);

		if(nowTexture != null)
		{
			nowTexture.BackTexture();
		}

		nowTexture = _texturePrefab;
	}
}
