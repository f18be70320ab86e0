using UnityEngine;
[LuaExportAttribute]public class SpineAnimEnd : HotFixBridge
{
    void OnTriggerEnter(Collider target)
    {
        // The Lua call does not return here, so the C# body below also runs when Lua is in use.
        if (isUseLua)
        {
            this.CallMethod<Collider>("OnTriggerEnter", target);
        }
        // Only colliders carrying a SpineController end an animation. The message to create the
        // next animation is sent before that object is destroyed.
        SpineController spineController = target.gameObject.GetComponent<SpineController>();
        if (spineController != null)
        {
            LocalMessage.SendLocalMessage(LocalOpcodes.LoginBgMove, "CreateAnim");
            GameObject.Destroy(spineController.gameObject);
        }
    } 
}
