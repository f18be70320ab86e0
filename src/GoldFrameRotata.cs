/*
 * Spins its object about Z at speed degrees per second, frame-rate independent.
 */
using UnityEngine;

public class GoldFrameRotata : MonoBehaviour {

    private Transform mtrans;
    public float speed=-400f;

    void Start()
    {
        mtrans = transform;
    }

    void Update()
    {
        mtrans.Rotate(0f, 0f, speed * Time.deltaTime);
    }
}
