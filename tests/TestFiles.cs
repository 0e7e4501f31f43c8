using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using AionSmartDrop;
using Xunit;

// MainForm keeps its data in static fields, so no two tests may run at once.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// Files and processes that the tests share: a new folder each, the programs run under mono,
    /// drop files written in the xml layout that 004 reads.
    /// </summary>
    internal static class TestFiles
    {
        public static readonly string Bin = AppDomain.CurrentDomain.BaseDirectory;

        public static string NewFolder()
        {
            var dir = Path.Combine(Path.GetTempPath(), "droptests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        public static string Run(string exe, string workDir, params string[] args)
        {
            var start = new ProcessStartInfo("mono", string.Join(" ", new[] { exe }.Concat(args).Select(a => "\"" + a + "\"")))
            {
                WorkingDirectory = workDir,
                UseShellExecute = false,
                RedirectStandardOutput = true
            };
            using (var process = Process.Start(start))
            {
                var output = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                return output;
            }
        }

        public const string XmlNpc100 =
            "<npc_drops><npc_drop npc_id=\"100\">" +
            "<drop_group name=\"Common\" race=\"ELYOS\" use_category=\"true\">" +
            "<drop item_id=\"5\" chance=\"25\" min_amount=\"1\" max_amount=\"2\" no_reduce=\"true\"/>" +
            "<drop item_id=\"6\" chance=\"100\" min_amount=\"1\" max_amount=\"1\"/>" +
            "</drop_group></npc_drop></npc_drops>";

        public const string XmlNpc200 =
            "<npc_drops><npc_drop npc_id=\"200\">" +
            "<drop_group name=\"Rare\" race=\"PC_ALL\" use_category=\"false\">" +
            "<drop item_id=\"5\" chance=\"25\" min_amount=\"1\" max_amount=\"2\" no_reduce=\"true\"/>" +
            "<drop item_id=\"7\" chance=\"0.5\" min_amount=\"3\" max_amount=\"4\" eachmember=\"true\"/>" +
            "</drop_group>" +
            "<drop_group name=\"Common\" race=\"ASMODIANS\" use_category=\"true\">" +
            "<drop item_id=\"6\" chance=\"100\" min_amount=\"1\" max_amount=\"1\"/>" +
            "</drop_group></npc_drop></npc_drops>";

        /// <summary>
        /// One line a drop of both xml files above: npc, group name, race, category, then the drop.
        /// </summary>
        public static readonly string[] BothNpcs =
        {
            "100 Common ELYOS True 5 25 1 2 True False",
            "100 Common ELYOS True 6 100 1 1 False False",
            "200 Common ASMODIANS True 6 100 1 1 False False",
            "200 Rare PC_ALL False 5 25 1 2 True False",
            "200 Rare PC_ALL False 7 0.5 3 4 False True"
        };

        /// <summary>
        /// Runs 004 on a new folder whose xml folder holds both files; returns the written npc_drop.dat.
        /// </summary>
        public static string MakeDatWith004()
        {
            var dir = NewFolder();
            Directory.CreateDirectory(Path.Combine(dir, "xml"));
            File.WriteAllText(Path.Combine(dir, "xml", "npc_drops_a.xml"), XmlNpc100);
            File.WriteAllText(Path.Combine(dir, "xml", "npc_drops_b.xml"), XmlNpc200);
            Run(Path.Combine(Bin, "XmlToDat.exe"), dir);
            return Path.Combine(dir, "npc_drop.dat");
        }

        /// <summary>
        /// A names file in the layout that MainForm.LoadNpcNames and LoadItemNames read.
        /// </summary>
        public static void WriteNames(string path, Dictionary<int, string> names)
        {
            using (var writer = new BinaryWriter(File.Create(path)))
            {
                writer.Write(names.Count);
                foreach (var name in names)
                {
                    var bytes = System.Text.Encoding.UTF8.GetBytes(name.Value);
                    writer.Write(name.Key);
                    writer.Write((ushort) bytes.Length);
                    writer.Write(bytes);
                }
            }
        }

        /// <summary>
        /// The drop file as read by the editor's NpcDropFile, one line a drop, sorted.
        /// </summary>
        public static List<string> Describe(string datFile)
        {
            var file = new NpcDropFile();
            file.Load(datFile);
            return Describe(file);
        }

        public static List<string> Describe(NpcDropFile file)
        {
            return (from npc in file.NpcDropData
                    from g in npc.DropGroups
                    from d in g.Items
                    select string.Join(" ", npc.NpcID, g.GroupName, g.Race, g.UseCategory, d.ItemId,
                        d.Chance.ToString(System.Globalization.CultureInfo.InvariantCulture),
                        d.MinAmount, d.MaxAmount, d.NoReduce, d.EachMember))
                .OrderBy(s => s, StringComparer.Ordinal).ToList();
        }
    }
}
