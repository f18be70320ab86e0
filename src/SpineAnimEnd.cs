using UnityEngine;
[LuaExportAttribute]public class SpineAnimEnd : HotFixBridge
{
    void OnTriggerEnter(Collider target)
    {
        // When Lua is in use, the Lua handler replaces the C# body below.
        if (isUseLua)
        {
            this.CallMethod<Collider>("OnTriggerEnter", target);
            return;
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
