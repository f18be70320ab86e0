/*
 * Destroys its own GameObject when Destroy is called, and Start does nothing.
 */
using UnityEngine;

public class MarkLabScript : MonoBehaviour
{
    private void Start()
    {
    }

    public void Destroy()
    {
        Object.Destroy(gameObject);
    }
}
