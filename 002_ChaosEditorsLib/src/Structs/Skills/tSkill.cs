/*
 * Holds one flat, mutable record of strings, floats, bytes and ints behind public get/set
 * properties. Each property reads or writes only its own private field. No constructor is
 * declared, so a new instance starts with null strings and zero numbers until callers set each
 * value. Most fields sit in two parallel groups, prefixed a and b, with the same names and types.
 * The rest are single values with no link between them. Nothing in the class checks, converts or
 * relates values, so any rule about what combinations make sense lives in the code that fills or
 * reads an instance.
 */
using System;

namespace ChaosEditorsLib.Structs.Skills
{
    /// <summary>
    /// As a class, an instance is passed by reference, so two holders of the same object see each
    /// other's writes. With no copy or equality member declared, == compares identity, not field
    /// values.
    /// </summary>
    public class tSkill
    {
        /// <summary>
        /// Fields down to bStillAnimation form two groups of nineteen with matching names and
        /// types, one prefixed a and one b, with appRange between them. The groups stay parallel
        /// only if both are edited together.
        /// </summary>
        private string aFireAnimation;
        private float aFireDestAnimation;
        private string aFireEffect1;
        private string aFireEffect2;
        private string aFireEffect3;
        private byte aFireObjectCoord;
        /// <summary>
        /// This count is stored next to four separate delay slots, but the class does not tie them
        /// together. A count of 7 is kept as given, so any limit of four has to be applied by the
        /// code that reads it.
        /// </summary>
        private byte aFireObjectDelayCount;
        /// <summary>
        /// The four delays are separate fields, not an array, so code that walks them by index has
        /// to map 0 to 3 onto these fields or properties itself.
        /// </summary>
        private float aFireObjectDelay0;
        private float aFireObjectDelay1;
        private float aFireObjectDelay2;
        private float aFireObjectDelay3;
        private float aFireObjectH;
        private float aFireObjectSpeed;
        private byte aFireObjectType;
        private float aFireObjectX;
        private float aFireObjectZ;
        private string aReadyAnimation;
        private string aReadyEffect;
        private string aStillAnimation;
        private float appRange;
        private string bFireAnimation;
        private float bFireDestAnimation;
        private string bFireEffect1;
        private string bFireEffect2;
        private string bFireEffect3;
        private byte bFireObjectCoord;
        private byte bFireObjectDelayCount;
        private float bFireObjectDelay0;
        private float bFireObjectDelay1;
        private float bFireObjectDelay2;
        private float bFireObjectDelay3;
        private float bFireObjectH;
        private float bFireObjectSpeed;
        private byte bFireObjectType;
        private float bFireObjectX;
        private float bFireObjectZ;
        private string bReadyAnimation;
        private string bReadyEffect;
        private string bStillAnimation;
        /// <summary>
        /// Backs the public property Class; the field and property names differ, so a search for
        /// one will not find the other.
        /// </summary>
        private int skillClass;
        private int coolTime;
        private string description;
        private string extraEffect;
        private float fireRange;
        private float fireRange2;
        private int fireTime;
        private int flag;
        private int job;
        /// <summary>
        /// Byte fields hold only 0 to 255. A caller that narrows a larger int with an unchecked
        /// cast stores only its low eight bits, so 300 becomes 44.
        /// </summary>
        private byte levels;
        private int magicIndex1;
        private int magicIndex2;
        private int magicIndex3;
        private byte magicLevel1;
        private byte magicLevel2;
        private byte magicLevel3;
        private string menu;
        private string name;
        private int pet;
        private int readyTime;
        private int skillId;
        private int sorcFlag;
        private int stillTime;
        private byte targetNum;
        private byte targetType;
        private int texCol;
        private int texId;
        private int texRow;
        private string tooltipText;
        private byte type;
        private int unknown1;
        private int useKind;
        private int useState;
        private int weaponType;
        private int weaponType2;

        /// <summary>
        /// Every property below just returns or assigns its backing field, with no validation,
        /// rounding or change notification. Any string, including null or empty, and any float,
        /// including NaN or infinity, is stored and returned unchanged.
        /// </summary>
        public string a_fire_animation
        {
            get { return aFireAnimation; }
            set { aFireAnimation = value; }
        }

        public float a_fire_dest_animation
        {
            get { return aFireDestAnimation; }
            set { aFireDestAnimation = value; }
        }

        public string a_fire_effect1
        {
            get { return aFireEffect1; }
            set { aFireEffect1 = value; }
        }

        public string a_fire_effect2
        {
            get { return aFireEffect2; }
            set { aFireEffect2 = value; }
        }

        public string a_fire_effect3
        {
            get { return aFireEffect3; }
            set { aFireEffect3 = value; }
        }

        public byte a_fire_object_coord
        {
            get { return aFireObjectCoord; }
            set { aFireObjectCoord = value; }
        }

        /// <summary>
        /// Returns the byte exactly as last set; reading it does not count how many of the delay
        /// properties hold non-zero values.
        /// </summary>
        public byte a_fire_object_delay_count
        {
            get { return aFireObjectDelayCount; }
            set { aFireObjectDelayCount = value; }
        }

        public float a_fire_object_delay0
        {
            get { return aFireObjectDelay0; }
            set { aFireObjectDelay0 = value; }
        }

        public float a_fire_object_delay1
        {
            get { return aFireObjectDelay1; }
            set { aFireObjectDelay1 = value; }
        }

        public float a_fire_object_delay2
        {
            get { return aFireObjectDelay2; }
            set { aFireObjectDelay2 = value; }
        }

        public float a_fire_object_delay3
        {
            get { return aFireObjectDelay3; }
            set { aFireObjectDelay3 = value; }
        }

        public float a_fire_object_h
        {
            get { return aFireObjectH; }
            set { aFireObjectH = value; }
        }

        public float a_fire_object_speed
        {
            get { return aFireObjectSpeed; }
            set { aFireObjectSpeed = value; }
        }

        public byte a_fire_object_type
        {
            get { return aFireObjectType; }
            set { aFireObjectType = value; }
        }

        public float a_fire_object_x
        {
            get { return aFireObjectX; }
            set { aFireObjectX = value; }
        }

        public float a_fire_object_z
        {
            get { return aFireObjectZ; }
            set { aFireObjectZ = value; }
        }

        public string a_ready_animation
        {
            get { return aReadyAnimation; }
            set { aReadyAnimation = value; }
        }

        public string a_ready_effect
        {
            get { return aReadyEffect; }
            set { aReadyEffect = value; }
        }

        public string a_still_animation
        {
            get { return aStillAnimation; }
            set { aStillAnimation = value; }
        }

        /// <summary>
        /// Public names mix snake_case and PascalCase. Since C# names are case sensitive, calling
        /// code and any lookup of a property by its string name must match each name exactly as
        /// declared.
        /// </summary>
        public float AppRange
        {
            get { return appRange; }
            set { appRange = value; }
        }

        public string b_fire_animation
        {
            get { return bFireAnimation; }
            set { bFireAnimation = value; }
        }

        public float b_fire_dest_animation
        {
            get { return bFireDestAnimation; }
            set { bFireDestAnimation = value; }
        }

        public string b_fire_effect1
        {
            get { return bFireEffect1; }
            set { bFireEffect1 = value; }
        }

        public string b_fire_effect2
        {
            get { return bFireEffect2; }
            set { bFireEffect2 = value; }
        }

        public string b_fire_effect3
        {
            get { return bFireEffect3; }
            set { bFireEffect3 = value; }
        }

        public byte b_fire_object_coord
        {
            get { return bFireObjectCoord; }
            set { bFireObjectCoord = value; }
        }

        /// <summary>
        /// Like its a counterpart, this count is independent of the four b delay properties that
        /// follow; setting one never changes the others.
        /// </summary>
        public byte b_fire_object_delay_count
        {
            get { return bFireObjectDelayCount; }
            set { bFireObjectDelayCount = value; }
        }

        public float b_fire_object_delay0
        {
            get { return bFireObjectDelay0; }
            set { bFireObjectDelay0 = value; }
        }

        public float b_fire_object_delay1
        {
            get { return bFireObjectDelay1; }
            set { bFireObjectDelay1 = value; }
        }

        public float b_fire_object_delay2
        {
            get { return bFireObjectDelay2; }
            set { bFireObjectDelay2 = value; }
        }

        public float b_fire_object_delay3
        {
            get { return bFireObjectDelay3; }
            set { bFireObjectDelay3 = value; }
        }

        public float b_fire_object_h
        {
            get { return bFireObjectH; }
            set { bFireObjectH = value; }
        }

        public float b_fire_object_speed
        {
            get { return bFireObjectSpeed; }
            set { bFireObjectSpeed = value; }
        }

        public byte b_fire_object_type
        {
            get { return bFireObjectType; }
            set { bFireObjectType = value; }
        }

        public float b_fire_object_x
        {
            get { return bFireObjectX; }
            set { bFireObjectX = value; }
        }

        public float b_fire_object_z
        {
            get { return bFireObjectZ; }
            set { bFireObjectZ = value; }
        }

        public string b_ready_animation
        {
            get { return bReadyAnimation; }
            set { bReadyAnimation = value; }
        }

        public string b_ready_effect
        {
            get { return bReadyEffect; }
            set { bReadyEffect = value; }
        }

        public string b_still_animation
        {
            get { return bStillAnimation; }
            set { bStillAnimation = value; }
        }

        /// <summary>
        /// Renaming this property breaks callers that use Class, and any reflection or binding that
        /// finds it by that string, even though the field skillClass is unaffected.
        /// </summary>
        public int Class
        {
            get { return skillClass; }
            set { skillClass = value; }
        }

        public int CoolTime
        {
            get { return coolTime; }
            set { coolTime = value; }
        }

        /// <summary>
        /// The property name descr differs from its field description, so a search for either name
        /// will not find the other.
        /// </summary>
        public string descr
        {
            get { return description; }
            set { description = value; }
        }

        public string ExtraEffect
        {
            get { return extraEffect; }
            set { extraEffect = value; }
        }

        public float FireRange
        {
            get { return fireRange; }
            set { fireRange = value; }
        }

        /// <summary>
        /// A second range held apart from FireRange; setting either one leaves the other unchanged.
        /// </summary>
        public float FireRange2
        {
            get { return fireRange2; }
            set { fireRange2 = value; }
        }

        public int FireTime
        {
            get { return fireTime; }
            set { fireTime = value; }
        }

        public int Flag
        {
            get { return flag; }
            set { flag = value; }
        }

        public int Job
        {
            get { return job; }
            set { job = value; }
        }

        /// <summary>
        /// A byte, so the value stays within 0 to 255; callers holding an int must convert before
        /// assigning.
        /// </summary>
        public byte Levels
        {
            get { return levels; }
            set { levels = value; }
        }

        /// <summary>
        /// MagicIndex1 to 3 and MagicLevel1 to 3 are six separate fields. Nothing pairs an index
        /// with its level, so an index can be set while its level stays at zero.
        /// </summary>
        public int MagicIndex1
        {
            get { return magicIndex1; }
            set { magicIndex1 = value; }
        }

        public int MagicIndex2
        {
            get { return magicIndex2; }
            set { magicIndex2 = value; }
        }

        public int MagicIndex3
        {
            get { return magicIndex3; }
            set { magicIndex3 = value; }
        }

        public byte MagicLevel1
        {
            get { return magicLevel1; }
            set { magicLevel1 = value; }
        }

        public byte MagicLevel2
        {
            get { return magicLevel2; }
            set { magicLevel2 = value; }
        }

        public byte MagicLevel3
        {
            get { return magicLevel3; }
            set { magicLevel3 = value; }
        }

        public string Menu
        {
            get { return menu; }
            set { menu = value; }
        }

        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        public int Pet
        {
            get { return pet; }
            set { pet = value; }
        }

        public int ReadyTime
        {
            get { return readyTime; }
            set { readyTime = value; }
        }

        /// <summary>
        /// An ordinary settable int like the rest: the class neither assigns it nor checks it for
        /// uniqueness, so two instances may carry the same value.
        /// </summary>
        public int SkillID
        {
            get { return skillId; }
            set { skillId = value; }
        }

        public int SorcFlag
        {
            get { return sorcFlag; }
            set { sorcFlag = value; }
        }

        public int StillTime
        {
            get { return stillTime; }
            set { stillTime = value; }
        }

        public byte TargetNum
        {
            get { return targetNum; }
            set { targetNum = value; }
        }

        public byte TargetType
        {
            get { return targetType; }
            set { targetType = value; }
        }

        /// <summary>
        /// tex_col, tex_id and tex_row are plain ints with no range check, so negative or very
        /// large values are stored as given.
        /// </summary>
        public int tex_col
        {
            get { return texCol; }
            set { texCol = value; }
        }

        public int tex_id
        {
            get { return texId; }
            set { texId = value; }
        }

        public int tex_row
        {
            get { return texRow; }
            set { texRow = value; }
        }

        /// <summary>
        /// Exposes the field tooltipText under the shorter name tooltip.
        /// </summary>
        public string tooltip
        {
            get { return tooltipText; }
            set { tooltipText = value; }
        }

        public byte Type
        {
            get { return type; }
            set { type = value; }
        }

        /// <summary>
        /// Stored and exposed the same way as every other int, with no special handling.
        /// </summary>
        public int Unknown1
        {
            get { return unknown1; }
            set { unknown1 = value; }
        }

        public int UseKind
        {
            get { return useKind; }
            set { useKind = value; }
        }

        public int UseState
        {
            get { return useState; }
            set { useState = value; }
        }

        public int WeaponType
        {
            get { return weaponType; }
            set { weaponType = value; }
        }

        /// <summary>
        /// Last of the properties. A new private field stays unreachable from outside until a
        /// matching get/set property like these is added.
        /// </summary>
        public int WeaponType2
        {
            get { return weaponType2; }
            set { weaponType2 = value; }
        }
    }
}
