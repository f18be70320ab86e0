/*
 * Swaps a Spine character's equipment and switches its animation from UI buttons. Start takes the
 * SkeletonAnimation on this object, subscribes to its animation state's Start and End events and
 * binds each button's click. Each part button advances its own wrapping counter and maps it to
 * either a source SkeletonRenderer or a skin name. The Change methods then copy slot attachments
 * from that source into the person skeleton, so person is the only skeleton that changes and the
 * others only supply attachments.
 */
using Spine;
using Spine.Unity;
using UnityEngine;

public class SkinChange : MonoBehaviour
{
    SkeletonAnimation skeletonAnimation;
    /// <summary>
    /// person receives attachments. mPerson, clothes_01 and clothes_02 supply body-part
    /// attachments, and hair, headdress, ornament and weapon each supply one slot after a skin is
    /// set on them.
    /// </summary>
    public SkeletonRenderer person, mPerson, clothes_01, clothes_02, hair,headdress,ornament, weapon;
    public GameObject footBtn, handBtn, bodyUPBtn, bodyDownBtn, hairBtn, headDressBtn, ornamentBtn, weaponBtn, hitBtn, idleBtn;
    /// <summary>
    /// Each counter starts at 0 and the first click moves it to 1, so the first click shows option
    /// 1, not option 0.
    /// </summary>
    int footType = 0, handType = 0, bodyUPType = 0, bodyDownType = 0, hairType = 0, headdressType = 0, ornamentType = 0, weaponType = 0;

    void Start()
    {
        // Needs a SkeletonAnimation on the same GameObject; OnHitBtn and OnIdleBtn drive its
        // state.
        skeletonAnimation = GetComponent<SkeletonAnimation>();

        skeletonAnimation.state.Start += StateStart;
        skeletonAnimation.state.End += StateEnd;

        // onClick is assigned with =, which replaces any handler already set on that button's
        // listener.
        UIEventListener.Get(footBtn).onClick = OnFootBtn;
        UIEventListener.Get(handBtn).onClick = OnHandBtn;
        UIEventListener.Get(bodyUPBtn).onClick = OnBodyUpBtn;
        UIEventListener.Get(bodyDownBtn).onClick = OnBodyDownBtn;
        UIEventListener.Get(hairBtn).onClick = OnHairBtn;
        UIEventListener.Get(headDressBtn).onClick = OnHeadDressBtn;
        UIEventListener.Get(ornamentBtn).onClick = OnOrnamentBtn;
        UIEventListener.Get(weaponBtn).onClick = OnWeaponBtn;

        UIEventListener.Get(hitBtn).onClick = OnHitBtn;
        UIEventListener.Get(idleBtn).onClick = OnIdleBtn;
    }

    void OnFootBtn(GameObject obj)
    {
        // The counter is incremented and then wrapped, giving 1, 2, 0, 1, and so on, so the third
        // click returns the feet to mPerson.
        footType++;
        if (footType > 2)
            footType = 0;
        // Starts as mPerson, which also matches case 0, so the ifs below only change it for 1 and
        // 2.
        SkeletonRenderer skeleton = mPerson;
        if (footType == 0)
            skeleton = mPerson;
        if (footType == 1)
            skeleton = clothes_01;
        if (footType == 2)
            skeleton = clothes_02;

        ChangeFoot(skeleton);
    }

    void OnHandBtn(GameObject obj)
    {
        handType++;
        if (handType > 2)
            handType = 0;
        SkeletonRenderer skeleton = mPerson;
        if (handType == 0)
            skeleton = mPerson;
        if (handType == 1)
            skeleton = clothes_01;
        if (handType == 2)
            skeleton = clothes_02;

        ChangeHand(skeleton);
    }

    void OnBodyUpBtn(GameObject obj)
    {
        bodyUPType++;
        if (bodyUPType > 2)
            bodyUPType = 0;

        SkeletonRenderer skeleton = mPerson;
        if (bodyUPType == 0)
            skeleton = mPerson;
        if (bodyUPType == 1)
            skeleton = clothes_01;
        if (bodyUPType == 2)
            skeleton = clothes_02;

        ChangeBodyUP(skeleton);
    }
    void OnBodyDownBtn(GameObject obj)
    {
        bodyDownType++;
        if (bodyDownType > 2)
            bodyDownType = 0;

        SkeletonRenderer skeleton = mPerson;
        if (bodyDownType == 0)
            skeleton = mPerson;
        if (bodyDownType == 1)
            skeleton = clothes_01;
        if (bodyDownType == 2)
            skeleton = clothes_02;

        ChangeBodyDown(skeleton);
    }


    void OnHairBtn(GameObject obj)
    {
        // Hair has five states: 0 clears the slot and 1 to 4 pick a skin. For example, the fifth
        // click wraps 5 to 0 and removes the hair.
        hairType++;
        if (hairType > 4)
            hairType = 0;

        string name = string.Empty;
        if (hairType == 0)
            name = string.Empty;
        if (hairType == 1)
            name = "Hair_01";
        if (hairType == 2)
            name = "Hair_02";
        if (hairType == 3)
            name = "Hair_03";
        if (hairType == 4)
            name = "Hair_04";

        ChangeHair(name);
    }

    void OnHeadDressBtn(GameObject obj)
    {
        headdressType++;
        if (headdressType > 3)
            headdressType = 0;
        string name = string.Empty;
        if (headdressType == 0)
            name = string.Empty;
        if (headdressType == 1)
            name = "Headdress_01";
        if (headdressType == 2)
            name = "Headdress_02";
        ChangeHeaddress(name);
    }
    void OnOrnamentBtn(GameObject obj)
    {
        ornamentType++;
        if (ornamentType > 3)
            ornamentType = 0;

        string name = string.Empty;
        if (ornamentType == 0)
            name = string.Empty;
        if (ornamentType == 1)
            name = "Ornament_01";
        if (ornamentType == 2)
            name = "Ornament_02";
        if (ornamentType == 3)
            name = "Ornament_03";

        ChangeOrnament(name);
    }

    void OnWeaponBtn(GameObject obj)
    {
        weaponType++;
        if (weaponType > 3)
            weaponType = 0;
        string name = string.Empty;
        if (weaponType == 0)
            name = string.Empty;
        if (weaponType == 1)
            name = "weapon_01";
        if (weaponType == 2)
            name = "weapon_02";
        if (weaponType == 3)
            name = "weapon_03";
        ChangeWeapon(name);
    }

    void ChangeFoot(SkeletonRenderer clothes)
    {
        // Both person and the source skeleton must contain every listed slot, because FindSlot's
        // result is dereferenced without a check.
        string[] slotNames = { "Lfoot", "Rfoot" };
        foreach (string name in slotNames)
            person.skeleton.FindSlot(name).Attachment = clothes.skeleton.FindSlot(name).Attachment;
    }

    void ChangeHand(SkeletonRenderer clothes)
    {
        string[] slotNames = { "Lhand", "Rhand" };
        foreach (string name in slotNames)
            person.skeleton.FindSlot(name).Attachment = clothes.skeleton.FindSlot(name).Attachment;
    }

    void ChangeBodyUP(SkeletonRenderer clothes)
    {
        // The upper body covers the torso and both upper and lower arm slots, so one click changes
        // five slots together.
        string[] slotNames = { "Body_up", "Larm_up", "Larm_down", "Rarm_up", "Rarm_down" };
        foreach (string name in slotNames)
            person.skeleton.FindSlot(name).Attachment = clothes.skeleton.FindSlot(name).Attachment;
    }

    void ChangeBodyDown(SkeletonRenderer clothes)
    {
        string[] slotNames = { "Body_down", "Lleg_up", "Lleg_down", "Rleg_up", "Rleg_down" };
        foreach (string name in slotNames)
            person.skeleton.FindSlot(name).Attachment = clothes.skeleton.FindSlot(name).Attachment;
    }

    void ChangeHair(string name)
    {
        // An empty name, which counter value 0 yields, sets the Hair attachment to null and leaves
        // the hair skeleton's skin unchanged.
        if (name == string.Empty)
        {
            person.skeleton.FindSlot("Hair").Attachment = null;
            return;
        }

        // SetSkin runs before the Hair slot is read, so the attachment copied into person is the
        // one the hair skeleton holds after the skin change.
        hair.skeleton.SetSkin(name);
        person.skeleton.FindSlot("Hair").Attachment = hair.skeleton.FindSlot("Hair").Attachment;
    }

    void ChangeHeaddress(string name)
    {
        if (name == string.Empty)
        {
            person.skeleton.FindSlot("Headdress").Attachment = null;
            return;
        }
        headdress.skeleton.SetSkin(name);
        person.skeleton.FindSlot("Headdress").Attachment = headdress.skeleton.FindSlot("Headdress").Attachment;
    }

    void ChangeOrnament(string name)
    {
        if (name == string.Empty)
        {
            person.skeleton.FindSlot("Ornament").Attachment = null;
            return;
        }
        ornament.skeleton.SetSkin(name);
        person.skeleton.FindSlot("Ornament").Attachment = ornament.skeleton.FindSlot("Ornament").Attachment;
    }

    void ChangeWeapon(string name)
    {
        if (name == string.Empty)
        {
            person.skeleton.FindSlot("Weapon").Attachment = null;
            return;
        }

        weapon.skeleton.SetSkin(name);
        person.skeleton.FindSlot("Weapon").Attachment = weapon.skeleton.FindSlot("Weapon").Attachment;
    }

    void OnHitBtn(GameObject obj)
    {
        // Replaces whatever is playing on track 0 with a looping "hitted"; OnIdleBtn does the same
        // with "idle", so the two buttons switch between them.
        skeletonAnimation.state.SetAnimation(0, "hitted", true);
    }

    void OnIdleBtn(GameObject obj)
    {
        skeletonAnimation.state.SetAnimation(0, "idle", true);
    }

    public void StateStart(Spine.AnimationState state, int trackIndex)
    {

    }
    public void StateEnd(Spine.AnimationState state, int trackIndex)
    {

    }
}
