/*
 * Holds one attribute entry as an id, a value and a factor, set together through the
 * three-argument constructor.
 */
using UnityEngine;

public class AttConfigue {
    public int tAttId; //属性ID
    public int tAttValue; //属性值
    public int tAttFactor; //属性系数
    
    public AttConfigue() { }

    public AttConfigue(int attId, int attValue, int attFactor) {
        tAttId = attId;
        tAttValue = attValue;
        tAttFactor = attFactor;
    }
}
