/*
 * Loads every row of t_attack_pet into tBigPetDAOStruct objects keyed by a_index. The implicit
 * base constructor builds the connection, and loadBigPet opens it, runs SELECT *, copies each
 * column into the property of the same name, and closes it again in finally. Each numeric column
 * goes through ToString and then Int32.Parse or Byte.Parse, so any failure in reading or parsing a
 * row aborts the whole load. That error is wrapped in a new Exception and no partial list is
 * returned.
 */
using System;
using System.Collections.Generic;
using MySql.Data.MySqlClient;
using ChaosEditorsLib.Structs.DAO;

namespace ChaosEditorsLib.dao
{
    public class DAOtBigPet : DAO
    {
        /// <summary>
        /// Selects every column, and the loop reads columns by name, so their order in the table
        /// does not matter.
        /// </summary>
        private string SELECT_ALL_QUERY = "SELECT * FROM `t_attack_pet`";
        private string SELECT_QUERY = "SELECT * FROM `t_attack_pet` WHERE `a_index` = '@Index'";

        /// <summary>
        /// Has no body of its own; the DAO base constructor still runs first and builds the
        /// connection from the settings.
        /// </summary>
        public DAOtBigPet() { }

        /// <summary>
        /// Returns a list sorted by a_index in ascending order; an empty table gives an empty list.
        /// </summary>
        public SortedList<int, tBigPetDAOStruct> loadBigPet()
        {
            // The command is bound to the connection before it is opened; it only has to be open
            // by the time ExecuteReader runs.
            MySqlCommand cmd = new MySqlCommand(SELECT_ALL_QUERY,getConnection());
            SortedList<int, tBigPetDAOStruct> dataList = new SortedList<int,tBigPetDAOStruct>();

            try
            {
                // The connection must be opened before ExecuteReader. Both outcomes close it again
                // in finally, so each call opens it afresh.
                getConnection().Open();
                MySqlDataReader res = cmd.ExecuteReader();
                while (res.Read())
                {
                    tBigPetDAOStruct ds = new tBigPetDAOStruct();
                    // A NULL column turns into an empty string, and Int32.Parse throws
                    // FormatException on it. The catch then rethrows it wrapped.
                    ds.a_index = Int32.Parse(res["a_index"].ToString());
                    // Byte.Parse accepts only 0 to 255, so a column value of 300 throws
                    // OverflowException and aborts the load.
                    ds.a_enable = Byte.Parse(res["a_enable"].ToString());
                    ds.a_type = Int32.Parse(res["a_type"].ToString());
                    // String columns are copied without parsing, so NULL becomes an empty string
                    // rather than null.
                    ds.a_name = res["a_name"].ToString();
                    ds.a_str = Int32.Parse(res["a_str"].ToString());
                    ds.a_con = Int32.Parse(res["a_con"].ToString());
                    ds.a_dex = Int32.Parse(res["a_dex"].ToString());
                    ds.a_int = Int32.Parse(res["a_int"].ToString());
                    ds.a_item_idx = Int32.Parse(res["a_item_idx"].ToString());
                    ds.a_maxFaith = Int32.Parse(res["a_maxFaith"].ToString());
                    ds.a_maxStm = Int32.Parse(res["a_maxStm"].ToString());
                    ds.a_maxMP = Int32.Parse(res["a_maxMP"].ToString());
                    ds.a_maxHP = Int32.Parse(res["a_maxHP"].ToString());
                    ds.a_recoverHP = Int32.Parse(res["a_recoverHP"].ToString());
                    ds.a_recoverMP = Int32.Parse(res["a_recoverMP"].ToString());
                    ds.a_after_dead = Byte.Parse(res["a_after_dead"].ToString());
                    ds.a_attack = Int32.Parse(res["a_attack"].ToString());
                    ds.a_defence = Int32.Parse(res["a_defence"].ToString());
                    ds.a_Mattack = Int32.Parse(res["a_Mattack"].ToString());
                    ds.a_Mdefence = Int32.Parse(res["a_Mdefence"].ToString());
                    ds.a_hitpoint = Int32.Parse(res["a_hitpoint"].ToString());
                    ds.a_avoidpoint = Int32.Parse(res["a_avoidpoint"].ToString());
                    ds.a_Mavoidpoint = Int32.Parse(res["a_Mavoidpoint"].ToString());
                    ds.a_attackSpeed = Int32.Parse(res["a_attackSpeed"].ToString());
                    ds.a_critical = Int32.Parse(res["a_critical"].ToString());
                    ds.a_awful = Int32.Parse(res["a_awful"].ToString());
                    ds.a_strong = Int32.Parse(res["a_strong"].ToString());
                    ds.a_normal = Int32.Parse(res["a_normal"].ToString());
                    ds.a_week = Int32.Parse(res["a_week"].ToString());
                    ds.a_bagic_skill1 = Int32.Parse(res["a_bagic_skill1"].ToString());
                    ds.a_bagic_skill2 = Int32.Parse(res["a_bagic_skill2"].ToString());
                    ds.a_trans_type = Byte.Parse(res["a_trans_type"].ToString());
                    ds.a_trans_start = Int32.Parse(res["a_trans_start"].ToString());
                    ds.a_trans_end = Int32.Parse(res["a_trans_end"].ToString());
                    ds.a_smcFileName_1 = res["a_smcFileName_1"].ToString();
                    ds.a_ani_idle1_1 = res["a_ani_idle1_1"].ToString();
                    ds.a_ani_idle2_1 = res["a_ani_idle2_1"].ToString();
                    ds.a_ani_attack1_1 = res["a_ani_attack1_1"].ToString();
                    ds.a_ani_attack2_1 = res["a_ani_attack2_1"].ToString();
                    ds.a_ani_damage_1 = res["a_ani_damage_1"].ToString();
                    ds.a_ani_die_1 = res["a_ani_die_1"].ToString();
                    ds.a_ani_walk_1 = res["a_ani_walk_1"].ToString();
                    ds.a_ani_run_1 = res["a_ani_run_1"].ToString();
                    ds.a_ani_levelup_1 = res["a_ani_levelup_1"].ToString();
                    ds.a_mount_1 = Byte.Parse(res["a_mount_1"].ToString());
                    ds.a_summon_skill_1 = Int32.Parse(res["a_summon_skill_1"].ToString());
                    ds.a_speed_1 = Int32.Parse(res["a_speed_1"].ToString());
                    ds.a_smcFileName_2 = res["a_smcFileName_2"].ToString();
                    ds.a_ani_idle1_2 = res["a_ani_idle1_2"].ToString();
                    ds.a_ani_idle2_2 = res["a_ani_idle2_2"].ToString();
                    ds.a_ani_attack1_2 = res["a_ani_attack1_2"].ToString();
                    ds.a_ani_attack2_2 = res["a_ani_attack2_2"].ToString();
                    ds.a_ani_damage_2 = res["a_ani_damage_2"].ToString();
                    ds.a_ani_die_2 = res["a_ani_die_2"].ToString();
                    ds.a_ani_walk_2 = res["a_ani_walk_2"].ToString();
                    ds.a_ani_run_2 = res["a_ani_run_2"].ToString();
                    ds.a_ani_levelup_2 = res["a_ani_levelup_2"].ToString();
                    ds.a_mount_2 = Byte.Parse(res["a_mount_2"].ToString());
                    ds.a_summon_skill_2 = Int32.Parse(res["a_summon_skill_2"].ToString());
                    ds.a_speed_2 = Int32.Parse(res["a_speed_2"].ToString());
                    // Assigning through the indexer replaces an existing key instead of throwing.
                    // For example, with rows whose a_index values are 5, 2 and 5, the list ends up
                    // with keys 2 and 5, and key 5 holds the later row.
                    dataList[ds.a_index] = ds;
                }

            }
            catch (Exception ex)
            {
                // The new exception carries the cause's message and the cause as inner exception.
                throw new Exception(ex.Message, ex);
            }
            finally
            {
                // Runs whether the load succeeds or throws. It disposes the command and closes the
                // connection so the next call can open it again.
                cmd.Dispose();
                getConnection().Close();
            }
            // Reached only when no exception occurred, so the caller gets either every row or an
            // exception.
            return dataList;
        }
    }
}
