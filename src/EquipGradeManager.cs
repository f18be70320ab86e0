/*
 * Declares an empty class deriving from HotFixBridge, with no members of its own.
 */
using UnityEngine;

public class EquipGradeManager : HotFixBridge
{

}
