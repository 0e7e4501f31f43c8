/*
 * A record pairing a MagicID and a Level with Power and Hitrate values.
 */
namespace ChaosEditorsLib.Structs.Skills
{
    public class tMagicLevel
    {
        public int MagicID;
        public int Level;
        public int Power;
        public int Hitrate;
    }
}
