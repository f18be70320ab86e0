using UnityEngine;
using System.Collections.Generic;

public class CreateTypeTest : MonoBehaviour 
{
	// Use this for initialization
	void Start () 
    {
        Debug.Log(typeof(int));
        Debug.Log(typeof(string));
        Debug.Log(typeof(Dictionary<int, IntPro>));

        // Builds the dictionary type from type-name strings at run time, to compare with the
        // typeof log above.
        object v = SpecialTypeFactory.MakeDictionary("System.Int32", "IntPro");
        Debug.Log(v.ToString());
	}

    // Update is called once per frame
    void Update () 
    {
	
    }
}
