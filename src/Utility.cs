using UnityEngine;

/// <summary>
/// Small UI helpers.
/// </summary>
public static class Utility
{
    /// <summary>
    /// Of two child objects of go, shows the first and hides the second, e.g. the hollow look of
    /// a button instead of its normal one; a child that is not there is left alone.
    /// </summary>
    public static void SetGOActiveVSModelM(GameObject go, string activeName, string inactiveName)
    {
        Transform active = go.transform.Find(activeName);
        Transform inactive = go.transform.Find(inactiveName);
        if (active != null)
        {
            active.gameObject.SetActive(true);
        }
        if (inactive != null)
        {
            inactive.gameObject.SetActive(false);
        }
    }
}
