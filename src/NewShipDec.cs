/*
 * Holds three label references for a ship description view; Start is empty.
 */
using UnityEngine;

    public class NewShipDec : MonoBehaviour
    {
        public UILabel nameLab;
        public UILabel decLab;
        public UILabel label;

        // Use this for initialization
        void Start()
        {
        }
    }
