/*
 * Holds one rare-option record in memory: an ID, name, grade and type, four stat values named
 * attack, defence, magic and resist, and ten numbered slots that each pair an option index with an
 * option level. Every field is reached through a public property whose setter stores the value as
 * given, with no range or null check, so any validation falls to the callers. Clone gives a
 * field-by-field copy that callers can edit without touching the source.
 */
namespace ChaosEditorsLib.Structs
{
    /// <summary>
    /// No constructor is declared, so a new instance starts with every int at 0 and RareName null
    /// until a setter runs.
    /// </summary>
    public class tRareOption
    {
        private int rareAttack;
        private int rareDefence;
        private int rareGrade;
        private int rareID;
        private int rareMagic;
        private string rareName;
        /// <summary>
        /// Slot N of the ten option slots is this rareOptionIndexN together with rareOptionLevelN
        /// of the same digit; the pairing is by name only, as nothing in this class links or orders
        /// them.
        /// </summary>
        private int rareOptionIndex0;
        private int rareOptionIndex1;
        private int rareOptionIndex2;
        private int rareOptionIndex3;
        private int rareOptionIndex4;
        private int rareOptionIndex5;
        private int rareOptionIndex6;
        private int rareOptionIndex7;
        private int rareOptionIndex8;
        private int rareOptionIndex9;
        /// <summary>
        /// A level is stored independently of its index, so setting one half of a pair leaves the
        /// other half unchanged.
        /// </summary>
        private int rareOptionLevel0;
        private int rareOptionLevel1;
        private int rareOptionLevel2;
        private int rareOptionLevel3;
        private int rareOptionLevel4;
        private int rareOptionLevel5;
        private int rareOptionLevel6;
        private int rareOptionLevel7;
        private int rareOptionLevel8;
        private int rareOptionLevel9;
        private int rareResist;
        private int rareType;

        /// <summary>
        /// MemberwiseClone copies each field; since all fields are ints or an immutable string,
        /// changing a property on the copy never alters the original. The result is typed object,
        /// so callers cast it back to tRareOption.
        /// </summary>
        public object Clone()
        {
            return this.MemberwiseClone();
        }

        public int RareAttack
        {
            set { rareAttack = value; }
            get { return rareAttack; }
        }

        public int RareDefence
        {
            set { rareDefence = value; }
            get { return rareDefence; }
        }

        public int RareGrade
        {
            set { rareGrade = value; }
            get { return rareGrade; }
        }

        public int RareID
        {
            set { rareID = value; }
            get { return rareID; }
        }

        public int RareMagic
        {
            set { rareMagic = value; }
            get { return rareMagic; }
        }

        /// <summary>
        /// Stores the reference it is given, including null or an empty string; nothing trims or
        /// checks it.
        /// </summary>
        public string RareName
        {
            set { rareName = value; }
            get { return rareName; }
        }

        /// <summary>
        /// The ten index properties and ten level properties that follow each map to their own
        /// field one to one, so slot 0 is read through RareOptionIndex0 and RareOptionLevel0.
        /// </summary>
        public int RareOptionIndex0
        {
            set { rareOptionIndex0 = value; }
            get { return rareOptionIndex0; }
        }

        public int RareOptionIndex1
        {
            set { rareOptionIndex1 = value; }
            get { return rareOptionIndex1; }
        }

        public int RareOptionIndex2
        {
            set { rareOptionIndex2 = value; }
            get { return rareOptionIndex2; }
        }

        public int RareOptionIndex3
        {
            set { rareOptionIndex3 = value; }
            get { return rareOptionIndex3; }
        }

        public int RareOptionIndex4
        {
            set { rareOptionIndex4 = value; }
            get { return rareOptionIndex4; }
        }

        public int RareOptionIndex5
        {
            set { rareOptionIndex5 = value; }
            get { return rareOptionIndex5; }
        }

        public int RareOptionIndex6
        {
            set { rareOptionIndex6 = value; }
            get { return rareOptionIndex6; }
        }

        public int RareOptionIndex7
        {
            set { rareOptionIndex7 = value; }
            get { return rareOptionIndex7; }
        }

        public int RareOptionIndex8
        {
            set { rareOptionIndex8 = value; }
            get { return rareOptionIndex8; }
        }

        public int RareOptionIndex9
        {
            set { rareOptionIndex9 = value; }
            get { return rareOptionIndex9; }
        }

        public int RareOptionLevel0
        {
            set { rareOptionLevel0 = value; }
            get { return rareOptionLevel0; }
        }

        public int RareOptionLevel1
        {
            set { rareOptionLevel1 = value; }
            get { return rareOptionLevel1; }
        }

        public int RareOptionLevel2
        {
            set { rareOptionLevel2 = value; }
            get { return rareOptionLevel2; }
        }

        public int RareOptionLevel3
        {
            set { rareOptionLevel3 = value; }
            get { return rareOptionLevel3; }
        }

        public int RareOptionLevel4
        {
            set { rareOptionLevel4 = value; }
            get { return rareOptionLevel4; }
        }

        public int RareOptionLevel5
        {
            set { rareOptionLevel5 = value; }
            get { return rareOptionLevel5; }
        }

        public int RareOptionLevel6
        {
            set { rareOptionLevel6 = value; }
            get { return rareOptionLevel6; }
        }

        public int RareOptionLevel7
        {
            set { rareOptionLevel7 = value; }
            get { return rareOptionLevel7; }
        }

        public int RareOptionLevel8
        {
            set { rareOptionLevel8 = value; }
            get { return rareOptionLevel8; }
        }

        public int RareOptionLevel9
        {
            set { rareOptionLevel9 = value; }
            get { return rareOptionLevel9; }
        }

        public int RareResist
        {
            set { rareResist = value; }
            get { return rareResist; }
        }

        public int RareType
        {
            set { rareType = value; }
            get { return rareType; }
        }
    }
}
