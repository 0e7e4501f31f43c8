/*
 * A plain record of one skill's base data, with public int fields and a string name; it has no
 * behavior.
 */
using System;

namespace ChaosEditorsLib.Structs.Skills
{
    public class tMagic
    {
        public int MagicID;
        public int Type;
        public string Name;
        public int SubType;
        public int Attribute;
        public int DamageType;
        public int ptp;
        public int hsp;
        public int htp;
        public int psp;
        public int HitType;
        public int MaxLevel;
        public int Togle;
    }
}
