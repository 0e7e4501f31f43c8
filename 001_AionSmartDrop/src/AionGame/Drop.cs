using System.IO;

namespace AionSmartDrop.AionGame
{
    /// <summary>
    /// Описывает отдельный дроп
    /// </summary>
    public class Drop
    {
        /// <summary>
        /// Внутренний идентификатор
        /// </summary>
        public int EditorID { get; set; }

        /// <summary>
        /// Внутренний идентификатор Item'а
        /// </summary>
        public int ItemId { get; set; }

        /// <summary>
        /// Минимальное количество предметов в дропе
        /// </summary>
        public int MinAmount { get; set; }

        /// <summary>
        /// Максимальное количество предметов в дропе
        /// </summary>
        public int MaxAmount { get; set; }


        /// <summary>
        /// Шанс выпадения данного предмета
        /// </summary>
        public float Chance { get; set; }

        /// <summary>
        /// Когда нет предметов управляющих шансом, если 100%, то может не финишировать на этом предмете
        /// </summary>
        public bool NoReduce { get; set; }

        /// <summary>
        /// Дропается отдельно для каждого участника?
        /// </summary>
        public bool EachMember { get; set; }

        /// <summary>
        /// NPC ID
        /// </summary>
        public int MobId { get; set; }

        /// <summary>
        /// Chance defaults to 1.0, which ToString shows as 1 %, since Chance is read as a
        /// percentage.
        /// </summary>
        public Drop(int itemId, int minAmount, int maxAmount, float chance = 1.0f, bool noReduce = false, bool eachMemmber = false)
        {
            ItemId = itemId;
            MinAmount = minAmount;
            MaxAmount = maxAmount;
            Chance = chance;
            NoReduce = noReduce;
            EachMember = eachMemmber;
        }

        public Drop(int mobId, int itemId, int minAmount, int maxAmount, float chance, bool noReduce = false, bool eachMemmber = false)
        {
            MobId = mobId;
            ItemId = itemId;
            MinAmount = minAmount;
            MaxAmount = maxAmount;
            Chance = chance;
            NoReduce = noReduce;
            EachMember = eachMemmber;
        }

        public Drop()
        {
            NoReduce = EachMember = false;
        }

        /// <summary>
        /// Создает класс на основе потока
        /// </summary>
        /// <param name="mems">Поток</param>
        public static Drop Load(BinaryReader mems)
        {
            // Field order is the stream format: item id, chance, min, max, then two flag bytes, 18
            // bytes in all; it must match Save exactly.
            return new Drop
                       {
                           ItemId = mems.ReadInt32(),
                           Chance = mems.ReadSingle(),
                           MinAmount = mems.ReadInt32(),
                           MaxAmount = mems.ReadInt32(),
                           NoReduce = mems.ReadByte() == 1,
                           EachMember = mems.ReadByte() == 1
                       };
        }

        /// <summary>
        /// Записывает дроп в поток
        /// </summary>
        public void Save(BinaryWriter mems)
        {
            // Written in the same order Load reads; changing one without the other breaks existing
            // data.
            mems.Write(ItemId);
            mems.Write(Chance);
            mems.Write(MinAmount);
            mems.Write(MaxAmount);
            mems.Write((byte)(NoReduce ? 1 : 0));
            mems.Write((byte)(EachMember ? 1 : 0));
        }

        public override string ToString()
        {
            // Chance is a percentage, so it is divided by 100 for the P format: 25 becomes 0.25
            // and shows as "25.00 %". The name placeholder {4} comes before the amount range.
            return string.Format("(id: {0}) {4} [{1}..{2}] - {3:P}", ItemId, MinAmount, MaxAmount, Chance / 100.0f, ItemNames.GetName(ItemId));
        }
    }
}
