/*
 * Reads and writes a binary drop file in three sections: an item table, a table of group names,
 * then per-NPC records. Each group inside a record refers to names by short index and to items by
 * int index into those tables. Load therefore gives groups shared Drop instances from Items rather
 * than copies, and Save writes each item's EditorID back as its index. Items and Names stay null
 * until Load assigns them, so calling Save before Load throws.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using AionSmartDrop.AionGame;
using System.IO;

namespace AionSmartDrop
{
    public class NpcDropFile
    {
        public string FileName
        {
            get;
            protected set;
        }

        public List<NpcDrop> NpcDropData
        {
            get;
            protected set;
        }

        public List<string> Names
        {
            get;
            protected set;
        }

        public List<Drop> Items
        {
            get;
            protected set;
        }

        public NpcDropFile()
        {
            NpcDropData = new List<NpcDrop>();
        }

        public void Load(string fname)
        {
            // FileName is set before reading, so it keeps the new path even if parsing then
            // throws.
            FileName = fname;

            byte[] data = File.ReadAllBytes(fname);
            // Only the NPC list is cleared here; Items and Names are replaced by new lists below.
            NpcDropData.Clear();
            var reader = new BinaryReader(new MemoryStream(data));

            //Readng items
            int itemsCount = reader.ReadInt32();
            Items = new List<Drop>(itemsCount);
            for (int i = 0; i < itemsCount; i++)
            {
                Drop drop = Drop.Load(reader);
                // EditorID records the item's position in the table, and Save writes it as the
                // reference, so it must keep matching the item's index in Items.
                drop.EditorID = i;
                Items.Add(drop);
            }

            //Reading names
            int namesCount = reader.ReadInt32();
            Names = new List<string>(namesCount);
            for (int i = 0; i < namesCount; i++)
            {
                // Each name has a one-byte length prefix, so a single name holds at most 255 ASCII
                // bytes.
                byte len = reader.ReadByte();
                string name = Encoding.ASCII.GetString(reader.ReadBytes(len));
                Names.Add(name);
            }

            int dropsCount = reader.ReadInt32();
            for (int i = 0; i < dropsCount; i++)
            {
                int npcid = reader.ReadInt32();
                int groupCnt = reader.ReadInt32();
                List<DropGroup> groups = new List<DropGroup>(groupCnt);
                for (int j = 0; j < groupCnt; j++)
                {
                    Race race;
                    bool categ;
                    short nameID;
                    string groupName;
                    List<Drop> items;

                    byte raceValue = reader.ReadByte();
                    // Race byte 0 is Elyos, 1 is Asmodians, and any other value is PC_ALL; Save
                    // writes 2 for PC_ALL.
                    switch (raceValue)
                    {
                        case 0: race = Race.ELYOS; break;
                        case 1: race = Race.ASMODIANS; break;
                        default: race = Race.PC_ALL; break;
                    }
                    categ = reader.ReadByte() == 1;
                    nameID = reader.ReadInt16();
                    // The name index must fall inside the name table read above, or the list
                    // indexer throws.
                    groupName = Names[nameID];
                    int itemCount = reader.ReadInt32();
                    items = new List<Drop>(itemCount);
                    for (int k = 0; k < itemCount; k++)
                    {
                        // Each group item is an index into Items, so two groups that list the same
                        // index share one Drop object.
                        items.Add(Items[reader.ReadInt32()]);
                    }
                    DropGroup group = new DropGroup(groupName, race, categ, items);
                    // The name index is kept so Save can write the same reference back without
                    // searching Names.
                    group.EditorNameID = nameID;
                    groups.Add(group);
                }
                NpcDrop npcDrop = new NpcDrop(groups, npcid);
                NpcDropData.Add(npcDrop);
            }
        }

        public void Save(string fname)
        {
            FileName = fname;
            // The whole file is built in memory and written in one call at the end, so nothing
            // reaches the disk if writing any section throws.
            MemoryStream mstream = new MemoryStream();
            BinaryWriter writer = new BinaryWriter(mstream);

            //Write items
            writer.Write(Items.Count);
            foreach (var item in Items)
            {
                item.Save(writer);
            }

            //Write names
            writer.Write(Names.Count);
            foreach (var namestr in Names)
            {
                byte[] bytes = Encoding.ASCII.GetBytes(namestr);
                writer.Write((byte)bytes.Length);
                writer.Write(bytes);
            }

            //Write npcdrops
            writer.Write(NpcDropData.Count);
            foreach (var npcdrop in NpcDropData)
            {
                writer.Write(npcdrop.NpcID);
                writer.Write(npcdrop.DropGroups.Count);
                foreach (var drpGroup in npcdrop.DropGroups)
                {
                    writer.Write((byte)((drpGroup.Race == Race.ASMODIANS) ? 1 : ((drpGroup.Race == Race.ELYOS) ? 0 : 2)));
                    writer.Write((byte)((drpGroup.UseCategory == true) ? 1 : 0));
                    // The group's stored name index is written, not GroupName, so renaming a group
                    // only changes the file if Names changes too.
                    writer.Write((short)(drpGroup.EditorNameID));
                    writer.Write(drpGroup.Items.Count);

                    foreach (var item in drpGroup.Items)
                    {
                        // The item's EditorID is written as its table index, so this relies on
                        // EditorIDs still matching positions in Items.
                        writer.Write(item.EditorID);
                    }
                }
            }

            writer.Flush();
            File.WriteAllBytes(fname, mstream.ToArray());
        }
    }
}
