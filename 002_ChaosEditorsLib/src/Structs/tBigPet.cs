/*
 * Plain data records for one pet entry, with no reading, writing or checking logic. tBigPet holds
 * scalar fields and a nested tBigPetUnknownType object of four ints. It also holds two form groups
 * whose fields match name for name: a check value, a skill number, an Smc path string and nine
 * motion strings.
 */
namespace ChaosEditorsLib.Structs
{
    /// <summary>
    /// No constructor is declared, so the strings and Unk2 start as null. Callers must assign a
    /// tBigPetUnknownType before reading its members.
    /// </summary>
    public class tBigPet
    {
        #region Properties

        /// <summary>
        /// ID
        /// </summary>
        public int ID { get; set; }
        /// <summary>
        /// Name
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 进化级
        /// </summary>
        public int Generation { get; set; }
        /// <summary>
        /// Item-ID
        /// </summary>
        public int ItemID { get; set; }

        public int Unk { get; set; }

        /// <summary>
        /// UnknownType is a plain int kept apart from the Unk2 object, and nothing in this class
        /// ties the two together.
        /// </summary>
        public int UnknownType { get; set; }

        public tBigPetUnknownType Unk2 { get; set; }

        /// <summary>
        /// The Form1 group that starts here is matched field for field by the Form2 group starting
        /// at Form2Check. Code that handles both forms has to keep the two sets in step.
        /// </summary>
        public int Form1Check { get; set; }

        public int Form1Skill { get; set; }

        public string Form1SmcPath { get; set; }

        public string Form1MotionIdle { get; set; }

        public string Form1MotionIdle2 { get; set; }

        public string Form1MotionAtt01 { get; set; }

        public string Form1MotionAtt02 { get; set; }

        public string Form1MotionDam { get; set; }

        public string Form1MotionDie { get; set; }

        public string Form1MotionWalk { get; set; }

        public string Form1MotionRun { get; set; }

        public string Form1MotionHungry { get; set; }

        public int Form2Check { get; set; }

        public int Form2Skill { get; set; }

        public string Form2SmcPath { get; set; }

        public string Form2MotionIdle { get; set; }

        public string Form2MotionIdle2 { get; set; }

        public string Form2MotionAtt01 { get; set; }

        public string Form2MotionAtt02 { get; set; }

        public string Form2MotionDam { get; set; }

        public string Form2MotionDie { get; set; }

        public string Form2MotionWalk { get; set; }

        public string Form2MotionRun { get; set; }

        public string Form2MotionHungry { get; set; }

        #endregion Properties
    }

    /// <summary>
    /// Holds four int members named only by number, each zero until it is assigned.
    /// </summary>
    public class tBigPetUnknownType
    {
        #region Properties

        public int unk1 { get; set; }
        public int unk2 { get; set; }
        public int unk3 { get; set; }
        public int unk4 { get; set; }

        #endregion Properties
    }
}
