/*
 * Holds one drop entry: item id, amount range, chance and two flags. It is built either from
 * values or by load, which reads it from a binary stream and tags it with an index the caller
 * passes in.
 */
using System.IO;


namespace ChaosEditorsLib.Aion.Drop
{
    public class Drop
    {
        public int itemId, minAmount, maxAmount;
        public float chance;
        public bool noReduce = false;
        public bool eachMember = false;
        public int dropID;

        public Drop(int itemId, int minAmount, int maxAmount, float chance, bool noReduce)
        {
            this.itemId = itemId;
            this.minAmount = minAmount;
            this.maxAmount = maxAmount;
            this.chance = chance;
            this.noReduce = noReduce;
        }

        public Drop() { }

        /// <summary>
        /// Reads exactly 18 bytes in this order: int item id, float chance, int min, int max, then
        /// two flag bytes.
        /// </summary>
        public static Drop load(System.IO.BinaryReader buffer, int i)
        {
            Drop drop = new Drop();
            drop.itemId = buffer.ReadInt32();
            drop.chance = buffer.ReadSingle();
            drop.minAmount = buffer.ReadInt32();
            drop.maxAmount = buffer.ReadInt32();
            // A flag is set only when its byte equals 1; any other byte value reads as false.
            drop.noReduce = buffer.ReadByte() == 1;
            drop.eachMember = buffer.ReadByte() == 1;
            drop.dropID = i;
            return drop;
        }
    }
}
