/*
 * Tests the library against a live MySQL database and a drop file. Rows are written straight into
 * t_attack_pet through a subclass that uses the DAO's own connection, then read back through
 * DAOManager. Drop records are read one at a time with Drop.load. Each database test empties the
 * table first, so its results do not depend on rows left by other runs.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using ChaosEditorsLib.Aion.Drop;
using ChaosEditorsLib.dao;
using ChaosEditorsLib.Utils;
using MySql.Data.MySqlClient;
using Xunit;

namespace Tests
{
    /// <summary>
    /// 002: attack pets from t_attack_pet of the database that the library's settings name (the
    /// schema loaded as the README says), and drop records of a drop file.
    /// </summary>
    public class LibraryTests
    {
        /// <summary>
        /// Writes rows through the library's own connection.
        /// </summary>
        private class PetTable : DAOtBigPet
        {
            public void Execute(string sql, params object[] values)
            {
                using (var command = new MySqlCommand(sql, getConnection()))
                {
                    for (var i = 0; i < values.Length; i++)
                    {
                        command.Parameters.AddWithValue("@p" + i, values[i]);
                    }
                    getConnection().Open();
                    try
                    {
                        command.ExecuteNonQuery();
                    }
                    finally
                    {
                        getConnection().Close();
                    }
                }
            }
        }

        [Fact]
        public void LoadBigPet_ReturnsTheRowsKeyedByIndex()
        {
            var table = new PetTable();
            table.Execute("DELETE FROM t_attack_pet");
            table.Execute("INSERT INTO t_attack_pet (a_index, a_name, a_enable, a_maxHP, a_ani_run_2, a_speed_2) VALUES (@p0, @p1, @p2, @p3, @p4, @p5)",
                7, "Wolf", 1, 1500, "wolf_run", 12);
            // Bear sets only its index and name, leaving the other columns to the table.
            table.Execute("INSERT INTO t_attack_pet (a_index, a_name) VALUES (@p0, @p1)", 3, "Bear");

            DAOManager.initDAO();
            var pets = ((DAOtBigPet) DAOManager.getDAO<DAOtBigPet>()).loadBigPet();

            // The keys come back as 3 then 7, even though 7 was inserted first.
            Assert.Equal(new[] { 3, 7 }, pets.Keys);
            Assert.Equal("Bear", pets[3].a_name);
            var wolf = pets[7];
            // a_enable comes back as a byte, so the expected value is cast. Comparing object
            // arrays checks each element's type as well as its value.
            Assert.Equal(new object[] { "Wolf", (byte) 1, 1500, "wolf_run", 12 },
                new object[] { wolf.a_name, wolf.a_enable, wolf.a_maxHP, wolf.a_ani_run_2, wolf.a_speed_2 });
        }

        [Fact]
        public void LoadBigPet_ThrowsOnANullNumber()
        {
            var table = new PetTable();
            table.Execute("DELETE FROM t_attack_pet");
            // A NULL in the numeric a_attack column must make loadBigPet throw exactly Exception,
            // wrapping a FormatException.
            table.Execute("INSERT INTO t_attack_pet (a_index, a_attack) VALUES (@p0, NULL)", 1);

            var error = Assert.Throws<Exception>(() => new DAOtBigPet().loadBigPet());
            Assert.IsType<FormatException>(error.InnerException);
        }

        [Fact]
        public void DropLoad_ReadsTheRecordsOfADropFileWrittenBy004()
        {
            var records = new List<string>();
            using (var reader = new BinaryReader(File.OpenRead(TestFiles.MakeDatWith004())))
            {
                var count = reader.ReadInt32();
                for (var i = 0; i < count; i++)
                {
                    var drop = Drop.load(reader, i);
                    // Each record's dropID is the index passed to load, which here is its position
                    // in the file.
                    Assert.Equal(i, drop.dropID);
                    // The chance is formatted with the invariant culture, so 0.5 is written with a
                    // point. The records are sorted before the compare, so file order does not
                    // matter.
                    records.Add(string.Join(" ", drop.itemId, drop.chance.ToString(System.Globalization.CultureInfo.InvariantCulture),
                        drop.minAmount, drop.maxAmount, drop.noReduce, drop.eachMember));
                }
            }

            Assert.Equal(new[] { "5 25 1 2 True False", "6 100 1 1 False False", "7 0.5 3 4 False True" }, records.OrderBy(r => r));
        }
    }
}
