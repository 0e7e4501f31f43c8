using System;
using System.Xml.Serialization;
using Helpers.Io;

namespace Dat2Xml
{
    /// <summary>
    /// One item entry of a drop group; XmlSerializer fills it through the parameterless constructor
    /// and public setters.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "", AnonymousType = true)]
    public class Drop
    {
        public Drop(int itemId, int min, int max, float chance, bool noreduce, bool eachMember)
        {
            itemid = itemId;
            this.min = min;
            this.max = max;
            this.chance = chance;
            this.noreduce = noreduce;
            eachmember = eachMember;
        }

        public Drop()
        {
        }

        [XmlAttribute]
        public int itemid { get; set; }

        [XmlAttribute]
        public float chance { get; set; }

        [XmlAttribute]
        public int min { get; set; }

        [XmlAttribute]
        public int max { get; set; }

        [XmlAttribute]
        public bool noreduce { get; set; }

        [XmlAttribute]
        public bool eachmember { get; set; }

        /// <summary>
        /// Field order matches the record layout that WriteRaw emits: int itemid, float chance, int
        /// min, int max, then two booleans.
        /// </summary>
        public static Drop Load(ByteBuffer buffer)
        {
            return new Drop
            {
                itemid = buffer.ReadInt32(),
                chance = buffer.ReadFloat(),
                min = buffer.ReadInt32(),
                max = buffer.ReadInt32(),
                noreduce = buffer.ReadBool(),
                eachmember = buffer.ReadBool()
            };
        }

        /// <summary>
        /// Drops are equal when all six fields are; WriteRaw keys its tables by Drop, so equal
        /// entries are stored once.
        /// </summary>
        public override bool Equals(object obj)
        {
            var other = obj as Drop;
            return other != null && itemid == other.itemid && chance.Equals(other.chance) && min == other.min &&
                   max == other.max && noreduce == other.noreduce && eachmember == other.eachmember;
        }

        public override int GetHashCode()
        {
            return GetHashCode2().GetHashCode();
        }

        /// <summary>
        /// Combines the fields in 31-multiplied steps into a 64-bit hash; arithmetic wraps on
        /// overflow, and different drops can share a hash.
        /// </summary>
        public ulong GetHashCode2()
        {
            ulong num1 = 1;
            // The float chance is widened to double before taking its bits.
            var num2 = (ulong) BitConverter.DoubleToInt64Bits(chance);
            // A true flag contributes 1 and a false one 0.
            var num3 = (ulong) eachmember.GetHashCode();
            var num4 = (ulong) itemid;
            var num5 = (ulong) min;
            var num6 = (ulong) max;
            var num7 = (ulong) noreduce.GetHashCode();
            var num8 = num1*31 + num2;
            var num9 = num8*31 + num3;
            var num10 = num9*31 + num4;
            var num11 = num10*31 + num5;
            var num12 = num11*31 + num6;
            var num13 = num12*31 + num7;
            return num13;
        }
    }
}
