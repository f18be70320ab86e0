using UnityEngine;
 
public class TestPlayTween : MonoBehaviour 
{
    /// <summary>
    /// Tween reference assigned in the Unity inspector.
    /// </summary>
    public UITweener ts;

	// Use this for initialization
	void Start () 
    {
	    
	}
	
    // Update is called once per frame
	void Update () 
    {
	
	}

    
}
