/*
 * Plain mutable data record for one skill level, with auto-properties and no behaviour. Related
 * fields come in numbered slots: three slots pair an int id with a byte level, three pair an int
 * id with an int amount, and two more hold used items. Nothing here reads, writes or checks the
 * values, so any link between fields is kept by the calling code.
 */
namespace ChaosEditorsLib.Structs.Skills
{
    /// <summary>
    /// No constructor is declared, so every property starts at zero until a caller assigns it, and
    /// no setter rejects any value.
    /// </summary>
    public class tSkillLevel
    {
        #region Properties

        /// <summary>
        /// Every level in an id/level pair is a byte, so it holds only 0 to 255. An int needs an
        /// explicit cast to be stored here, and in an unchecked context that cast wraps, so 300
        /// becomes 44.
        /// </summary>
        public int App_Magic1_Id { get; set; }

        public byte App_Magic1_Level { get; set; }

        public int App_Magic2_Id { get; set; }

        public byte App_Magic2_Level { get; set; }

        public int App_Magic3_Id { get; set; }

        public byte App_Magic3_Level { get; set; }

        public int DureTime { get; set; }

        public int Learn_GP { get; set; }

        /// <summary>
        /// Level is a byte like the slot levels, while Need_Level is an int, so the two hold
        /// different ranges.
        /// </summary>
        public byte Level { get; set; }

        public int Magic1_Id { get; set; }

        public byte Magic1_Level { get; set; }

        public int Magic2_Id { get; set; }

        public byte Magic2_Level { get; set; }

        public int Magic3_Id { get; set; }

        public byte Magic3_Level { get; set; }

        public int Need_Constitution { get; set; }

        public int Need_Dexterity { get; set; }

        public int Need_GP { get; set; }

        public int Need_HP { get; set; }

        public int Need_Intelligence { get; set; }

        /// <summary>
        /// Required items take three amount/id slots, while the Use_Item group further down has
        /// only two.
        /// </summary>
        public int Need_Item1_Amount { get; set; }

        public int Need_Item1_Id { get; set; }

        public int Need_Item2_Amount { get; set; }

        public int Need_Item2_Id { get; set; }

        public int Need_Item3_Amount { get; set; }

        public int Need_Item3_Id { get; set; }

        public int Need_Level { get; set; }

        public int Need_MP { get; set; }

        public int Need_Skill1_Id { get; set; }

        public byte Need_Skill1_Level { get; set; }

        public int Need_Skill2_Id { get; set; }

        public byte Need_Skill2_Level { get; set; }

        public int Need_Skill3_Id { get; set; }

        public byte Need_Skill3_Level { get; set; }

        public int Need_SP { get; set; }

        public int Need_Strength { get; set; }

        public int Power { get; set; }

        public int SkillID { get; set; }

        public int Use_Item1_Amount { get; set; }

        public int Use_Item1_Id { get; set; }

        public int Use_Item2_Amount { get; set; }

        public int Use_Item2_Id { get; set; }


        #endregion Properties
    }
}
