/*
 * Draws a health bar that follows one fight unit. InitBlood binds the unit, picks the bar colour,
 * and picks a size tier from the unit's collider width. It also seeds the tween bar with the
 * current fill. Update then moves the bar each frame to the unit's fight position, and ChangeValue
 * pushes a new fill width. The fill is in pixels: current life (or durability for WOOD units) over
 * its maximum, times the tier width.
 */
using UnityEngine;

public class BloodPrefab : HotFixBridge
{
    FightPersonController person;
    Transform mTransform;

    public UISprite front;
    public UISprite back;

    int maxWidth;

    //0 人，1地图
    int type;

    Vector3 tempPos;
    float height;
    /// <summary>
    /// Size tiers as width by height in pixels; InitBlood picks one and keeps it in scaleNow for
    /// layout and fill.
    /// </summary>
    Vector2 scale01 = new Vector2(30, 9);
    Vector2 scale02 = new Vector2(60, 9);
    Vector2 scale03 = new Vector2(80, 9);
    Vector2 scale04 = new Vector2(100, 10);
    Vector2 scale05 = new Vector2(120, 11);
    Vector2 scale06 = new Vector2(140, 12);
    Vector2 scale07 = new Vector2(160, 13);
    Vector2 scale08 = new Vector2(180, 14);
    Vector2 scale09 = new Vector2(200, 15);
    Vector2 scaleNow;

    public TweenBar tweenBar;

    void Update()
    {
        // person stays null until the C# InitBlood body runs, so the bar does not move when Lua
        // handled InitBlood.
        if (person != null)
        {
            tempPos = person.mFightPos;
            // Type 0 bars sit above the collider height plus the bar's own height; type 1 bars
            // only above the collider height.
            tempPos.y = type == 0 ? tempPos.y + height + scaleNow.y : tempPos.y + height;
            mTransform.localPosition = tempPos;
        }
    }

    /// <summary>
    /// 初始化血条；
    /// </summary>
    /// <param name="person">Person.</param>
    /// <param name="type">Type.</param>
    public void InitBlood(FightPersonController person, int type)
    {
        if (UseLua("InitBlood", person, type))
            return;

        mTransform = transform;

        this.person = person;
        this.type = type;

        //我方绿色，敌方绿色
        if (person.camp > 0)
        {
            front.spriteName = "blood";
        }
        else
        {
            front.spriteName = "blood2";
        }

        height = person.colliderScale.y;

        // The width is truncated to an int; e.g. 130 fails <50 and <120 and lands on scale03, an
        // 80x9 bar, while 310 or more gets 200x15.
        int num = (int)(float)person.heroBasePro.tColliderWidth;
        if (num < 50)
        {
            scaleNow = scale01;
        }
        else if (num < 120)
        {
            scaleNow = scale02;
        }
        else if (num < 160)
        {
            scaleNow = scale03;
        }
        else if (num < 190)
        {
            scaleNow = scale04;
        }
        else if (num < 220)
        {
            scaleNow = scale05;
        }
        else if (num < 250)
        {
            scaleNow = scale06;
        }
        else if (num < 280)
        {
            scaleNow = scale07;
        }
        else if (num < 310)
        {
            scaleNow = scale08;
        }
        else
        {
            scaleNow = scale09;
        }

        front.width = (int)scaleNow.x;
        front.height = (int)scaleNow.y;
        back.width = (int)scaleNow.x;
        back.height = (int)scaleNow.y;

        mTransform.localPosition = person.mNowPos;

        //血条当前value
        int value = 0;

        //武僧用耐久值
        if (person.personTypeEnum == PersonTypeEnum.WOOD)
        {
            // The 1.0f factor keeps the ratio floating point even if both values are integers;
            // e.g. 300 of 1200 life on an 80-wide bar fills 20 pixels.
            value = (int)((person.property.GetDurability() * 1.0f / person.property.durabilityMax) * scaleNow.x);
        }
        else
        {
            value = (int)((person.property.GetNowLife() * 1.0f / person.property.GetMaxLife()) * scaleNow.x);
        }

        tweenBar.InitBar(value, front.width);
        tweenBar.time = 0.2f;
    }

    /// <summary>
    ///改变显示的值；
    /// </summary>
    public void ChangeValue()
    {
        if (UseLua("ChangeValue", person, type))
            return;

        // Only type 0 bars are refreshed; a type 1 bar keeps its current fill.
        if (type == 0)
        {
            int value = 0;
            //武僧
            if (person.personTypeEnum == PersonTypeEnum.WOOD)
            {
                value = (int)((person.property.GetDurability() * 1.0f / person.property.durabilityMax) * scaleNow.x);
            }
            else
            {
                value = (int)((person.property.GetNowLife() * 1.0f / person.property.GetMaxLife()) * scaleNow.x);
            }

            tweenBar.ChangeValue(value);
        }
        else if (type == 1)
        {
        }
    }
}
