/*
 * Component that only carries one inspector-assigned red-dot GameObject reference.
 */
using UnityEngine;

public class CheckRedShow : MonoBase {
    [Tooltip("红点显示")]          public GameObject redSprite;
}
