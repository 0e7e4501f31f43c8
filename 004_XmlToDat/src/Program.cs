/*
 * Merges every file in the xml folder into one NPC drop list. A first pass gives each distinct
 * drop entry and each distinct group name a consecutive index. A second pass writes npc_drop.dat
 * in three sections: the distinct entries in index order, the names, and then each NPC's groups,
 * which refer to entries and names by index. The static fields carry these indexes from the first
 * pass to the second, so the passes must run in this order.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace XmlToDat
{
    class Program
    {
        ///<summary>
        ///Obtain the absolute path
        ///</summary>
        static string root = AppDomain.CurrentDomain.SetupInformation.ApplicationBase;

        private static NpcDrops npcdrops = null;
        /// <summary>
        /// Maps each distinct entry to its index. Entries are distinct when they differ in any of
        /// the six fields compared by DropItem.Equals.
        /// </summary>
        private static Dictionary<DropItem, int> drops = new Dictionary<DropItem, int>();
        private static Dictionary<string, int> oldnames = new Dictionary<string, int>();
        /// <summary>
        /// Holds the same pairs as drops, keyed the other way round. Values come out in ascending
        /// index order, so an entry's position in the written list equals its index.
        /// </summary>
        private static SortedList<int, DropItem> olditems = new SortedList<int, DropItem>();//按原序存储
        /// <summary>
        /// names and oldnames pair each group name with its index in both directions, in the same
        /// way that olditems and drops pair entries.
        /// </summary>
        private static SortedList<int, string> names = new SortedList<int, string>();
        private static int itemIndex = 0;

        static void Main(string[] args)
        {
            string[] files = Directory.GetFiles("." + Path.DirectorySeparatorChar + "xml");
            foreach (string file in files)
            {
                string filename = Path.GetFileName(file);
                Console.WriteLine("loading {0}", filename);
                LoadFile.LoadDropFile(file);
                // The first successful load becomes the base list, and later lists are appended to
                // it. If the first file fails, npcdrops stays null and the next good file becomes
                // the base.
                if (npcdrops == null)
                    npcdrops = LoadFile.DropIndex;
                else
                {
                    NpcDrops newNpcDrop = LoadFile.DropIndex;
                    if (newNpcDrop != null)
                        npcdrops.npcdrops.AddRange(newNpcDrop.npcdrops);
                }
            }

            // Nothing is written when no file was read.
            if (npcdrops == null)
                return;
            Console.WriteLine("npc count: {0} Loaded!", npcdrops.npcdrops.Count);

            // _idx is the next free name index. _total is used only for the percentage.
            int _counter = 0, _idx = 0, _total = npcdrops.npcdrops.Count;
            foreach (var npcDrop in npcdrops.npcdrops)
            {
                List<DropItem> olditem = new List<DropItem>();
                foreach (var dropGroup in npcDrop.dropgroups)
                {
                    if (!names.ContainsValue(dropGroup.name))
                    {
                        names.Add(_idx, dropGroup.name);
                        oldnames.Add(dropGroup.name, _idx);
                        _idx++;
                    }
                    olditem.AddRange(dropGroup.dropitems);
                }

                Remove(olditem);

                _counter++;
                // The percentage uses integer division, so 3 of 7 NPCs shows 42. "Done." appears
                // only once the value reaches 100, which happens at the last NPC.
                Console.Write("\rGen. items and group name index! Complete: {0}.{1}",
                    _counter * 100 / _total, ((_counter * 100 / _total) == 100 ? "Done." : ""));
            }

            Console.WriteLine();

            Console.WriteLine("item count: {0}", drops.Count);

            try
            {
                #region Write Dat File
                FileStream output = new FileStream("npc_drop.dat", FileMode.Create);
                BinaryWriter bw = new BinaryWriter(output);
                // drops.Count equals olditems.Count because Remove always adds to both together.
                bw.Write(drops.Count);
                foreach (DropItem item in olditems.Values)
                {
                    bw.Write(item.item_id);
                    bw.Write(item.chance);
                    bw.Write(item.min_amount);
                    bw.Write(item.max_amount);
                    // Each entry takes 18 bytes: four 4-byte values followed by one byte for each
                    // flag.
                    bw.Write((byte)(item.no_reduce ? 1 : 0));
                    bw.Write((byte)(item.eachmember ? 1 : 0));
                }

                bw.Write(names.Count);
                foreach (string str in names.Values)
                {
                    byte[] b = Encoding.UTF8.GetBytes(str);
                    // The one-byte prefix counts UTF-8 bytes, not characters, so "é" is written
                    // with length 2.
                    bw.Write((byte)b.Length);
                    if (b.Length > 0)
                        bw.Write(b);
                }

                //drop file v2
                bw.Write(npcdrops.npcdrops.Count);
                int counter = 0, total = npcdrops.npcdrops.Count;
                foreach (var npcDrop in npcdrops.npcdrops)
                {
                    bw.Write(npcDrop.npc_id);
                    bw.Write(npcDrop.dropgroups.Count);
                    foreach (var dropGroup in npcDrop.dropgroups)
                    {
                        //Race
                        switch (dropGroup.race)
                        {
                            // The race codes in the file differ from the enum values. ELYOS
                            // becomes 0, ASMODIANS becomes 1, and PC_ALL or any other value
                            // becomes 2.
                            case Race.ELYOS:
                                bw.Write((byte)0);
                                break;
                            case Race.ASMODIANS:
                                bw.Write((byte)1);
                                break;
                            default:
                                bw.Write((byte)2);
                                break;
                        }

                        //flag
                        if (dropGroup.use_category)
                            bw.Write((byte)1);
                        else
                            bw.Write((byte)0);

                        // This lookup finds every name, because the first pass registered every
                        // group name. The index is narrowed to 16 bits.
                        bw.Write((short)oldnames[dropGroup.name]);

                        bw.Write(dropGroup.dropitems.Count);
                        foreach (DropItem item in dropGroup.dropitems)
                            bw.Write(drops[item]);
                    }

                    counter++;
                    Console.Write("\rwriter npc_drop.dat file! Complete: {0}",
                        counter * 100 / total);
                }

                // Flushing before closing makes sure the buffered bytes reach the file.
                bw.Flush();
                bw.Close();
                #endregion
            }
            catch (Exception e)
            {
                Console.WriteLine(e.ToString());
                // After the error is printed, the exit code 1 marks the run as failed.
                Environment.ExitCode = 1;
            }
        }

        /// <summary>
        /// Gives consecutive indexes to entries that have not been seen yet. The first occurrence
        /// keeps its index.
        /// </summary>
        public static void Remove(List<DropItem> list)
        {
            foreach (var dropItem in list)
            {
                if (!drops.ContainsKey(dropItem))
                {
                    drops.Add(dropItem, itemIndex);
                    olditems.Add(itemIndex, dropItem);
                    itemIndex++;
                }
            }
        }
    }
}
