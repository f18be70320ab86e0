using UnityEngine;

/// <summary>
/// Shakes its object around the local position it had when the shake started: each frame for
/// shakeTime seconds it moves by a random amount within the per-axis offsets, then goes back.
/// With mIsNeedStartShake set the shake starts by itself when the object is enabled.
/// </summary>
public class Shake : MonoBehaviour
{
    public float shakeTime = 0.5f;
    public Vector3 startLocalPosition;
    public float xOffset = 5f;
    public float yOffset = 5f;
    public float zOffset;
    public bool mIsNeedStartShake;

    private float mLeftTime;

    void OnEnable()
    {
        if (mIsNeedStartShake)
        {
            StartShake();
        }
    }

    public void StartShake()
    {
        // A shake already running keeps its start position, so the object always returns there.
        if (mLeftTime <= 0)
        {
            startLocalPosition = transform.localPosition;
        }
        mLeftTime = shakeTime;
    }

    void Update()
    {
        if (mLeftTime <= 0)
        {
            return;
        }
        mLeftTime -= Time.deltaTime;
        if (mLeftTime > 0)
        {
            transform.localPosition = startLocalPosition + new Vector3(Random.Range(-xOffset, xOffset), Random.Range(-yOffset, yOffset), Random.Range(-zOffset, zOffset));
        }
        else
        {
            transform.localPosition = startLocalPosition;
        }
    }
}
