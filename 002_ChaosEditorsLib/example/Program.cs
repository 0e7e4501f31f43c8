using System;
using System.IO;
using ChaosEditorsLib.Aion.Drop;
using ChaosEditorsLib.dao;
using ChaosEditorsLib.Utils;

namespace ChaosEditorsLib.Example
{
    /// <summary>
    /// Example for the library: without an argument it prints the attack pets of t_attack_pet
    /// (a_index and a_name); given a drop file, it prints the file's drop records.
    /// </summary>
    internal static class Program
    {
        private static void Main(string[] args)
        {
            if (args.Length == 0)
            {
                DAOManager.initDAO();
                var dao = (DAOtBigPet) DAOManager.getDAO<DAOtBigPet>();
                foreach (var pet in dao.loadBigPet().Values)
                {
                    Console.WriteLine("{0} {1}", pet.a_index, pet.a_name);
                }
                return;
            }

            using (var reader = new BinaryReader(File.OpenRead(args[0])))
            {
                var count = reader.ReadInt32();
                for (var i = 0; i < count; i++)
                {
                    var drop = Drop.load(reader, i);
                    Console.WriteLine("{0}: item {1}, chance {2}, amount {3}..{4}, no reduce {5}, each member {6}",
                        drop.dropID, drop.itemId, drop.chance, drop.minAmount, drop.maxAmount, drop.noReduce, drop.eachMember);
                }
            }
        }
    }
}
