/*
 * Relays a trigger to a gold or box pickup. When a collider with a FightPersonController of the
 * player's team in its parent chain enters, the pickup's box collider is disabled.
 */
using UnityEngine;

public class JinbiCollider : HotFixBridge {
    public FightJinbi fightJinbi;
    FightPersonController colliderPerson;
    void OnTriggerEnter(Collider other)
    {
        colliderPerson = other.gameObject.GetComponentInParent<FightPersonController>();
        if (colliderPerson != null && colliderPerson.team == FightController.Instance.myFightTeam)
        {
            fightJinbi.boxCollider.enabled = false;
            // Box pickups start the box coroutine by name; gold pickups call GetAnimat1 directly.
            switch (fightJinbi.objTypeEnum)
            {
                case FightJinbi.ObjTypeEnum.Box:
                    fightJinbi.StartCoroutine("GetBoxAnimat1");
                    break;
                case FightJinbi.ObjTypeEnum.Gold:
                    fightJinbi.GetAnimat1();
                    break;
            }
        }
    }
}
