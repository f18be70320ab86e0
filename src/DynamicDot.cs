/*
 * Shows a looping row of one to three dots on a label, adding a dot every 0.7 seconds.
 */
using System.Text;
using UnityEngine;

public class dynamicDot : HotFixBridge
{
    public UILabel dotLab;
    private float lastTime;
    private StringBuilder str = new StringBuilder();

    private void Update()
    {
        if (lastTime + 0.7f < Time.time)
        {
            if (str.Length < 3)
            {
                str.Append(".");
                dotLab.text = str.ToString();
            }
            else
            {
                // With three dots, removing the first two leaves one, so the label cycles 1, 2, 3,
                // 1 dots and never goes back to empty.
                str.Remove(0, 2);
                dotLab.text = str.ToString();
            }
            lastTime = Time.time;
        }
    }
}
