using UnityEngine;

public class SpriteRotate : MonoBehaviour {

    private UISprite sprite;
	// Use this for initialization
	void Awake ()
    {
        sprite = GetComponent<UISprite>();

	}
	
	// Update is called once per frame
	void Update () {
        // Spins clockwise at 40 degrees per second, frame-rate independent; a full turn takes 9
        // seconds.
        sprite.transform.Rotate(new Vector3(0, 0, -40*Time.deltaTime));	
	}

}
