/*
 * Converts an NPC drop table between a binary .dat layout and XML, in the direction chosen by the
 * extension of the single command-line file. The .dat holds a shared table of Drop entries, a
 * table of group names, and NPC records that point into both tables by index. Parsing a .dat fills
 * the static lists and _dropses for XmlSerializer. Loading XML fills _dropses, and WriteRaw then
 * rebuilds both tables, storing equal drops once.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using Helpers.Io;

namespace Dat2Xml
{
    internal class Program
    {
        /// <summary>
        /// _dropses passes data from the load step to the save step in Main. It starts with a null
        /// List, and LoadXml leaves it that way on failure.
        /// </summary>
        private static Drops _dropses = new Drops();
        private static readonly List<Drop> Drops = new List<Drop>();
        private static readonly List<string> Names = new List<string>();
        private static readonly List<NpcDrop> NpcDropList = new List<NpcDrop>();
        private static readonly string Root = AppDomain.CurrentDomain.SetupInformation.ApplicationBase;

        private static void Main(string[] args)
        {
            // These settings are used only on the dat-to-XML path: UTF-8 without a byte order
            // mark, tab indentation and \n line ends. CheckCharacters is off, so characters that
            // are invalid in XML are written instead of rejected.
            var settings = new XmlWriterSettings
            {
                CheckCharacters = false,
                CloseOutput = false,
                Encoding = new UTF8Encoding(false),
                Indent = true,
                IndentChars = "\t",
                NewLineChars = "\n"
            };
            // Exactly one argument is required; any other count returns with no output.
            if (args == null || args.Length < 1 || 1 < args.Length) return;
            var extension = Path.GetExtension(args[0]);
            // Only the end of the extension is tested, so any extension ending in "xml" selects
            // the XML-to-dat path, and every other file is parsed as .dat.
            var isXml = extension != null && extension.EndsWith("xml");

            if (isXml)
            {
                Console.WriteLine("Loading {0}", Path.GetFileName(args[0]));
                LoadXml(args[0]);
                // List is still null when LoadXml failed, so nothing is written in that case.
                if (_dropses.List == null) return;
                Console.WriteLine("Write npc_drop_new.dat");
                WriteRaw(_dropses.List);
            }
            else
            {
                Console.WriteLine("Loading {0}", Path.GetFileName(args[0]));
                ParseDatFile(args[0]);
                Console.WriteLine("Save npc_drop.xml");
                SaveXml(settings, Root, _dropses);
            }
        }

        /// <summary>
        /// Writes three sections in order: the deduplicated drop table, the name table, then each
        /// NPC with its groups given as indexes into those tables. ParseDatFile reads this same
        /// layout. The first pass is needed because every index must be known before the NPC
        /// section is written.
        /// </summary>
        private static void WriteRaw(List<NpcDrop> iEnumerable)
        {
            var dictionary1 = new Dictionary<Drop, Drop>();
            var list = new List<string>();
            foreach (var npcDrop in iEnumerable)
            {
                foreach (var group in npcDrop.GetDropGroup())
                {
                    var name = @group.GetName();
                    // Group names are collected once each, in the order first seen; their
                    // positions become the Int16 name indexes written later.
                    var num = list.IndexOf(name);
                    if (num == -1)
                    {
                        list.Add(name);
                    }
                    else
                    {
                        @group.SetName(name);
                    }
                    foreach (var drop in @group.GetDrop())
                    {
                        // Equal drops collapse to the first one seen; later ones are referenced
                        // through its index.
                        if (!dictionary1.ContainsKey(drop))
                        {
                            dictionary1.Add(drop, drop);
                        }
                    }
                }
            }
            var num1 = 0;
            var dictionary2 = new Dictionary<Drop, int>();
            var buffer = new ByteBuffer(0x3200000);
            // After the count, each entry is itemid, chance, min, max and two flag bytes, in the
            // order Drop.Load reads them.
            buffer.WriteInt32(dictionary1.Count);
            foreach (var drop in dictionary1.Values)
            {
                // Indexes are assigned in the same loop that writes the entries, so each index
                // equals the entry's position in the table. For example, with drops A and B and a
                // later A' equal to A, the table holds A and B, and A' is written as 0.
                dictionary2.Add(drop, num1++);
                buffer.WriteInt32(drop.itemid);
                buffer.WriteFloat(drop.chance);
                buffer.WriteInt32(drop.min);
                buffer.WriteInt32(drop.max);
                buffer.WriteByte(drop.noreduce ? (byte) 1 : (byte) 0);
                buffer.WriteByte(drop.eachmember ? (byte) 1 : (byte) 0);
            }
            buffer.WriteInt32(list.Count);
            foreach (var str1 in list)
            {
                // A name is a one-byte length followed by its ASCII bytes, and ParseDatFile reads
                // it back with ReadAString. An empty name is a single zero byte.
                if (str1.Length == 0)
                {
                    buffer.WriteByte(0);
                }
                else
                {
                    var bytes = Encoding.ASCII.GetBytes(str1);
                    buffer.WriteByte((byte) bytes.Length);
                    buffer.WriteBytes(bytes);
                }
            }
            buffer.WriteInt32(iEnumerable.Count);
            foreach (var npcDrop1 in iEnumerable)
            {
                buffer.WriteInt32(npcDrop1.GetNpcId());
                buffer.WriteInt32(npcDrop1.GetDropGroup().Count);
                foreach (var npcDrop2 in npcDrop1.GetDropGroup())
                {
                    // Race values ELYOS 0, ASMODIANS 1 and PC_ALL 2 match the switch in
                    // ParseDatFile.
                    buffer.WriteByte((byte) npcDrop2.GetRace());
                    buffer.WriteByte(npcDrop2.IsUseCategory() ? (byte) 1 : (byte) 0);
                    // Every group name was added to list in the first pass, so this lookup finds
                    // the position written in the name table.
                    var index = list.IndexOf(npcDrop2.GetName());
                    if (index != -1)
                    {
                        buffer.WriteInt16((short) index);
                        buffer.WriteInt32(npcDrop2.GetDrop().Count);
                        foreach (var drop in npcDrop2.GetDrop())
                        {
                            // dictionary2 also matches by equality, so a duplicate drop resolves
                            // to the index of the first equal entry.
                            buffer.WriteInt32(dictionary2[drop]);
                        }
                    }
                }
            }
            buffer.Flip();
            // FileMode.CreateNew throws if npc_drop_new.dat already exists in the current
            // directory, and nothing here catches it.
            using (var fileStream = new FileStream("npc_drop_new.dat", FileMode.CreateNew))
            {
                fileStream.Write(buffer.ToByteArray(), 0, buffer.Lenght);
            }
        }

        /// <summary>
        /// On any failure the exception is printed to the console, the exit code is set to 1 and
        /// _dropses stays as it was.
        /// </summary>
        private static void LoadXml(string s)
        {
            try
            {
                using (var fileStream = new FileStream(s, FileMode.Open, FileAccess.Read))
                {
                    using (var reader = XmlReader.Create(fileStream))
                    {
                        var xmlSerializer = new XmlSerializer(typeof (Drops));
                        _dropses = (Drops) xmlSerializer.Deserialize(reader);
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
                Environment.ExitCode = 1;
            }
        }

        /// <summary>
        /// Errors are printed as in LoadXml, but the exit code is left unchanged.
        /// </summary>
        public static void SaveXml(XmlWriterSettings settings, string outputPath, Drops drops)
        {
            try
            {
                using (var fileStream = new FileStream(Path.Combine(outputPath, @"npc_drop_new.xml"), FileMode.Create, FileAccess.Write))
                {
                    using (var writer = XmlWriter.Create(fileStream, settings))
                    {
                        var xmlSerializer = new XmlSerializer(typeof (Drops));
                        xmlSerializer.Serialize(writer, drops);
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
            }
        }

        /// <summary>
        /// Builds the ByteBuffer and closes the stream right away, then decodes the three sections
        /// in the order WriteRaw writes them. Groups refer to drops and names by index, so both
        /// tables must be read before any NPC record.
        /// </summary>
        private static void ParseDatFile(string fileName)
        {
            var fileStream = new FileStream(fileName, FileMode.Open, FileAccess.Read);
            var buffer = new ByteBuffer(fileStream);
            fileStream.Close();
            var lengthDrops = buffer.ReadInt32();
            for (var index = 0; index < lengthDrops; ++index)
            {
                Drops.Add(Drop.Load(buffer));
            }
            var lengthNpcId = buffer.ReadInt32();
            for (var index = 0; index < lengthNpcId; ++index)
            {
                Names.Add(buffer.ReadAString(buffer.ReadByte()));
            }
            var lengthNpc = buffer.ReadInt32();
            for (var index = 0; index < lengthNpc; ++index)
            {
                var npcId = buffer.ReadInt32();
                var groupsSize = buffer.ReadInt32();
                var dropGroupList = new List<DropGroup>(groupsSize);
                for (var i = 0; i < groupsSize; ++i)
                {
                    Race race;
                    // Bytes 0 and 1 map to ELYOS and ASMODIANS; any other value becomes PC_ALL.
                    switch (buffer.ReadByte())
                    {
                        case 0:
                            race = Race.ELYOS;
                            break;
                        case 1:
                            race = Race.ASMODIANS;
                            break;
                        default:
                            race = Race.PC_ALL;
                            break;
                    }
                    var useCategory = buffer.ReadBool();
                    var groupName = Names[buffer.ReadShort()];
                    var dropCount = buffer.ReadInt32();
                    var dropList = new List<Drop>(dropCount);
                    for (var j = 0; j < dropCount; ++j)
                    {
                        var dropKey = buffer.ReadInt32();
                        // The same Drop object is shared by every group that lists its index, so
                        // XmlSerializer writes its values again in each of those groups.
                        dropList.Add(Drops[dropKey]);
                    }
                    dropGroupList.Add(new DropGroup(dropList, race, useCategory, groupName));
                }
                NpcDropList.Add(new NpcDrop(dropGroupList, npcId));
            }
            // _dropses gets a fresh list holding the same NpcDrop objects, which SaveXml then
            // writes.
            _dropses.List = new List<NpcDrop>();
            _dropses.List.AddRange(NpcDropList);
        }
    }
}
