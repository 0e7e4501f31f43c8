/*
 * Holds one row of the t_attack_pet table in memory. Each private field is exposed through a
 * pass-through property whose name matches its column name, for example a_maxHP for column
 * a_maxHP. DAOtBigPet.loadBigPet creates one instance per row and fills every property from the
 * column of the same name. Stats and ids are int, some flags and small codes are byte, and names
 * and file or animation entries are strings. Nothing here validates or converts values; whatever
 * the loader assigns is stored as is.
 */
namespace ChaosEditorsLib.Structs.DAO
{
    /// <summary>
    /// Has no constructor logic, so until the loader assigns them, numbers start at 0 and strings
    /// at null.
    /// </summary>
    public class tBigPetDAOStruct
    {
        /// <summary>
        /// Backing fields. Each one is read and written only by the a_-prefixed property of the
        /// same name, so adding a column means adding both a field here and an assignment in the
        /// loader.
        /// </summary>
        private int _index;
        /// <summary>
        /// The byte fields can hold only 0 to 255, because the loader fills them with Byte.Parse,
        /// which rejects larger or negative column values.
        /// </summary>
        private byte _enable;
        private int _type;
        private string _name;
        private int _str;
        private int _con;
        private int _dex;
        private int _int;
        private int _item_idx;
        private int _maxFaith;
        private int _maxStm;
        private int _maxMP;
        private int _maxHP;
        private int _recoverHP;
        private int _recoverMP;
        /// <summary>
        /// Byte like _enable, filled through Byte.Parse from column a_after_dead.
        /// </summary>
        private byte _after_dead;
        private int _attack;
        private int _defence;
        private int _Mattack;
        private int _Mdefence;
        private int _hitpoint;
        private int _avoidpoint;
        private int _Mavoidpoint;
        private int _attackSpeed;
        private int _critical;
        private int _awful;
        private int _strong;
        private int _normal;
        private int _week;
        private int _bagic_skill1;
        private int _bagic_skill2;
        /// <summary>
        /// Also a byte, unlike the int _trans_start and _trans_end that follow it.
        /// </summary>
        private byte _trans_type;
        private int _trans_start;
        private int _trans_end;
        /// <summary>
        /// Fields from here to _speed_1 form a set ending in _1: one model file name, nine
        /// animation strings, a mount byte, a summon skill and a speed.
        /// </summary>
        private string _smcFileName_1;
        private string _ani_idle1_1;
        private string _ani_idle2_1;
        private string _ani_attack1_1;
        private string _ani_attack2_1;
        private string _ani_damage_1;
        private string _ani_die_1;
        private string _ani_walk_1;
        private string _ani_run_1;
        private string _ani_levelup_1;
        private byte _mount_1;
        private int _summon_skill_1;
        private int _speed_1;
        /// <summary>
        /// The _2 set repeats the _1 set field for field, with the same types in the same order.
        /// </summary>
        private string _smcFileName_2;
        private string _ani_idle1_2;
        private string _ani_idle2_2;
        private string _ani_attack1_2;
        private string _ani_attack2_2;
        private string _ani_damage_2;
        private string _ani_die_2;
        private string _ani_walk_2;
        private string _ani_run_2;
        private string _ani_levelup_2;
        private byte _mount_2;
        private int _summon_skill_2;
        private int _speed_2;

        /// <summary>
        /// Properties add no logic: each getter returns its field and each setter overwrites it.
        /// Their names are also the column keys the loader uses, so renaming one here does not
        /// change which column fills it.
        /// </summary>
        public int a_index { get { return _index; } set { _index = value; } }
        /// <summary>
        /// Byte-typed like its field, so callers assigning an int must cast it.
        /// </summary>
        public byte a_enable { get { return _enable; } set { _enable = value; } }
        public int a_type { get { return _type; } set { _type = value; } }
        /// <summary>
        /// After loading this is never null: a NULL column turns into an empty string through
        /// ToString.
        /// </summary>
        public string a_name { get { return _name; } set { _name = value; } }
        public int a_str { get { return _str; } set { _str = value; } }
        public int a_con { get { return _con; } set { _con = value; } }
        public int a_dex { get { return _dex; } set { _dex = value; } }
        public int a_int { get { return _int; } set { _int = value; } }
        public int a_item_idx { get { return _item_idx; } set { _item_idx = value; } }
        public int a_maxFaith { get { return _maxFaith; } set { _maxFaith = value; } }
        public int a_maxStm { get { return _maxStm; } set { _maxStm = value; } }
        public int a_maxMP { get { return _maxMP; } set { _maxMP = value; } }
        public int a_maxHP { get { return _maxHP; } set { _maxHP = value; } }
        public int a_recoverHP { get { return _recoverHP; } set { _recoverHP = value; } }
        public int a_recoverMP { get { return _recoverMP; } set { _recoverMP = value; } }
        public byte a_after_dead { get { return _after_dead; } set { _after_dead = value; } }
        public int a_attack { get { return _attack; } set { _attack = value; } }
        public int a_defence { get { return _defence; } set { _defence = value; } }
        public int a_Mattack { get { return _Mattack; } set { _Mattack = value; } }
        public int a_Mdefence { get { return _Mdefence; } set { _Mdefence = value; } }
        public int a_hitpoint { get { return _hitpoint; } set { _hitpoint = value; } }
        public int a_avoidpoint { get { return _avoidpoint; } set { _avoidpoint = value; } }
        public int a_Mavoidpoint { get { return _Mavoidpoint; } set { _Mavoidpoint = value; } }
        public int a_attackSpeed { get { return _attackSpeed; } set { _attackSpeed = value; } }
        public int a_critical { get { return _critical; } set { _critical = value; } }
        public int a_awful { get { return _awful; } set { _awful = value; } }
        public int a_strong { get { return _strong; } set { _strong = value; } }
        public int a_normal { get { return _normal; } set { _normal = value; } }
        public int a_week { get { return _week; } set { _week = value; } }
        public int a_bagic_skill1 { get { return _bagic_skill1; } set { _bagic_skill1 = value; } }
        public int a_bagic_skill2 { get { return _bagic_skill2; } set { _bagic_skill2 = value; } }
        public byte a_trans_type { get { return _trans_type; } set { _trans_type = value; } }
        public int a_trans_start { get { return _trans_start; } set { _trans_start = value; } }
        public int a_trans_end { get { return _trans_end; } set { _trans_end = value; } }
        /// <summary>
        /// String properties for the _1 set; like a_name, they hold an empty string when their
        /// column is NULL.
        /// </summary>
        public string a_smcFileName_1 { get { return _smcFileName_1; } set { _smcFileName_1 = value; } }
        public string a_ani_idle1_1 { get { return _ani_idle1_1; } set { _ani_idle1_1 = value; } }
        public string a_ani_idle2_1 { get { return _ani_idle2_1; } set { _ani_idle2_1 = value; } }
        public string a_ani_attack1_1 { get { return _ani_attack1_1; } set { _ani_attack1_1 = value; } }
        public string a_ani_attack2_1 { get { return _ani_attack2_1; } set { _ani_attack2_1 = value; } }
        public string a_ani_damage_1 { get { return _ani_damage_1; } set { _ani_damage_1 = value; } }
        public string a_ani_die_1 { get { return _ani_die_1; } set { _ani_die_1 = value; } }
        public string a_ani_walk_1 { get { return _ani_walk_1; } set { _ani_walk_1 = value; } }
        public string a_ani_run_1 { get { return _ani_run_1; } set { _ani_run_1 = value; } }
        public string a_ani_levelup_1 { get { return _ani_levelup_1; } set { _ani_levelup_1 = value; } }
        /// <summary>
        /// Byte property in the _1 set; its companion for the _2 set is a_mount_2.
        /// </summary>
        public byte a_mount_1 { get { return _mount_1; } set { _mount_1 = value; } }
        public int a_summon_skill_1 { get { return _summon_skill_1; } set { _summon_skill_1 = value; } }
        public int a_speed_1 { get { return _speed_1; } set { _speed_1 = value; } }
        /// <summary>
        /// Start of the _2 string properties, mirroring a_smcFileName_1 through a_ani_levelup_1.
        /// </summary>
        public string a_smcFileName_2 { get { return _smcFileName_2; } set { _smcFileName_2 = value; } }
        public string a_ani_idle1_2 { get { return _ani_idle1_2; } set { _ani_idle1_2 = value; } }
        public string a_ani_idle2_2 { get { return _ani_idle2_2; } set { _ani_idle2_2 = value; } }
        public string a_ani_attack1_2 { get { return _ani_attack1_2; } set { _ani_attack1_2 = value; } }
        public string a_ani_attack2_2 { get { return _ani_attack2_2; } set { _ani_attack2_2 = value; } }
        public string a_ani_damage_2 { get { return _ani_damage_2; } set { _ani_damage_2 = value; } }
        public string a_ani_die_2 { get { return _ani_die_2; } set { _ani_die_2 = value; } }
        public string a_ani_walk_2 { get { return _ani_walk_2; } set { _ani_walk_2 = value; } }
        public string a_ani_run_2 { get { return _ani_run_2; } set { _ani_run_2 = value; } }
        public string a_ani_levelup_2 { get { return _ani_levelup_2; } set { _ani_levelup_2 = value; } }
        /// <summary>
        /// Byte property mirroring a_mount_1.
        /// </summary>
        public byte a_mount_2 { get { return _mount_2; } set { _mount_2 = value; } }
        public int a_summon_skill_2 { get { return _summon_skill_2; } set { _summon_skill_2 = value; } }
        /// <summary>
        /// Last property; it corresponds to the last assignment in the loader.
        /// </summary>
        public int a_speed_2 { get { return _speed_2; } set { _speed_2 = value; } }
    }
}
