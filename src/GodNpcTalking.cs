/*
 * Keeps a shadow at this object's local position every frame once Init has run. Init also sets the
 * shadow's widget depth and this object's mesh sorting order from its height.
 */
using UnityEngine;
using dg = DG;
using LuaInterface;

[LuaExport]
public class GodNpcTalking : HotFixBridge
{
    public GameObject _widgetPrefab;
    public GameObject _shadow;
    public int godShopId;
    public GameObject _npcWidget;

    private Transform shadowTrans;
    private Transform mTrans;

    protected override void Start()
    {
        // Assigned before UseLua, so Update has mTrans even when Lua handles Start.
        mTrans = transform;
        if (UseLua("Start"))
            return;
    }

    private void Update()
    {
        // shadowTrans is only assigned once Init has run.
        if (shadowTrans == null)
            return;
        shadowTrans.localPosition = mTrans.localPosition;
    }

    public void Init(int id, GameObject shadow)
    {
        if (this.UseLua("Init", id, shadow))
        {
            return;
        }

        _shadow = shadow;
        godShopId = id;
        //方便控制下方npc图片的显示层级，使与魔神形象比较
        shadowTrans = _shadow.transform;
        _shadow.GetComponent<UIWidget>().depth = 10;

        // Sorting is the negated, truncated y, e.g. y 120.7 gives -120, so objects lower on screen
        // draw in front.
        GetComponent<UnityEngine.MeshRenderer>().sortingOrder = (int)transform.localPosition.y * -1;
    }
}
