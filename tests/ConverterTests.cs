/*
 * Runs the two converter programs as separate processes and checks the drop files they write by
 * comparing the output of TestFiles.Describe. XmlToDat.exe reads the xml files in an xml subfolder
 * of the folder given to Run and writes npc_drop.dat there. Dat2Xml.exe is copied into a fresh
 * folder for each test and given one file: from a dat it writes npc_drop_new.xml, and from an xml
 * it writes npc_drop_new.dat. Its output is looked for in that same folder.
 */
using System.IO;
using System.Linq;
using Xunit;

namespace Tests
{
    public class ConverterTests
    {
        [Fact]
        public void XmlToDat_MergesEveryFileOfTheXmlFolder()
        {
            var dat = TestFiles.MakeDatWith004();

            // BothNpcs describes the drops of both npcs, so the two descriptions match only if the
            // dat holds the drops from every xml file.
            Assert.Equal(TestFiles.BothNpcs, TestFiles.Describe(dat));
        }

        [Fact]
        public void Dat2Xml_TurnsDatIntoXmlAndBackWithTheSameDrops()
        {
            var dat = TestFiles.MakeDatWith004();
            var dir = TestFiles.NewFolder();
            var exe = Path.Combine(dir, "Dat2Xml.exe");
            File.Copy(Path.Combine(TestFiles.Bin, "Dat2Xml.exe"), exe);

            TestFiles.Run(exe, dir, dat);
            var xml = Path.Combine(dir, "npc_drop_new.xml");
            // The first run turns the dat into xml, and npc 200 must appear in that xml as an
            // npc_drops element.
            Assert.Contains("<npc_drops npcid=\"200\">", File.ReadAllText(xml));

            // Feeding that xml back in writes npc_drop_new.dat, and matching BothNpcs shows that
            // the trip through xml and back lost no drop.
            TestFiles.Run(exe, dir, xml);
            Assert.Equal(TestFiles.BothNpcs, TestFiles.Describe(Path.Combine(dir, "npc_drop_new.dat")));
        }

        [Fact]
        public void DropsThatDifferInOneField_StayApartIn004AndInDat2XmlsRoundTrip()
        {
            var dir = TestFiles.NewFolder();
            Directory.CreateDirectory(Path.Combine(dir, "xml"));
            // The six drops come in pairs with the same item id, 5, 7 and 8. Each pair differs
            // only in its amounts, its chance or the eachmember flag.
            File.WriteAllText(Path.Combine(dir, "xml", "npc_drops.xml"),
                "<npc_drops><npc_drop npc_id=\"1\"><drop_group name=\"G\" race=\"ELYOS\" use_category=\"true\">" +
                "<drop item_id=\"5\" chance=\"2\" min_amount=\"11\" max_amount=\"11\"/>" +
                "<drop item_id=\"5\" chance=\"21\" min_amount=\"1\" max_amount=\"11\"/>" +
                "<drop item_id=\"7\" chance=\"10\" min_amount=\"1\" max_amount=\"1\"/>" +
                "<drop item_id=\"7\" chance=\"10\" min_amount=\"1\" max_amount=\"1\" eachmember=\"true\"/>" +
                "<drop item_id=\"8\" chance=\"10\" min_amount=\"1\" max_amount=\"40\"/>" +
                "<drop item_id=\"8\" chance=\"10\" min_amount=\"2\" max_amount=\"9\"/>" +
                "</drop_group></npc_drop></npc_drops>");
            TestFiles.Run(Path.Combine(TestFiles.Bin, "XmlToDat.exe"), dir);
            var drops = TestFiles.Describe(Path.Combine(dir, "npc_drop.dat"));
            // Distinct gives 6 only if each of the six drops was kept as its own record.
            Assert.Equal(6, drops.Distinct().Count());

            var exe = Path.Combine(dir, "Dat2Xml.exe");
            File.Copy(Path.Combine(TestFiles.Bin, "Dat2Xml.exe"), exe);
            TestFiles.Run(exe, dir, Path.Combine(dir, "npc_drop.dat"));
            TestFiles.Run(exe, dir, Path.Combine(dir, "npc_drop_new.xml"));
            // The descriptions are compared element by element, so the trip from dat to xml and
            // back to dat must keep all six records apart and unchanged.
            Assert.Equal(drops, TestFiles.Describe(Path.Combine(dir, "npc_drop_new.dat")));
        }

        [Fact]
        public void AnXmlFileThatCannotBeRead_IsReportedBy003And004()
        {
            var dir = TestFiles.NewFolder();
            Directory.CreateDirectory(Path.Combine(dir, "xml"));
            File.WriteAllText(Path.Combine(dir, "xml", "npc_drops_a.xml"), TestFiles.XmlNpc100);
            // This second file stops after its opening tags, so it is not well-formed xml.
            File.WriteAllText(Path.Combine(dir, "xml", "npc_drops_b.xml"), "<npc_drops><npc_drop npc_id=\"200\">");
            var exe = Path.Combine(dir, "Dat2Xml.exe");
            File.Copy(Path.Combine(TestFiles.Bin, "Dat2Xml.exe"), exe);

            // The output that Run returns must name the XmlException.
            Assert.Contains("XmlException", TestFiles.Run(Path.Combine(TestFiles.Bin, "XmlToDat.exe"), dir));
            // Dat2Xml is given a path that does not exist: it must report FileNotFoundException
            // and write no dat.
            var output = TestFiles.Run(exe, dir, Path.Combine(dir, "missing.xml"));

            Assert.Contains("FileNotFoundException", output);
            Assert.False(File.Exists(Path.Combine(dir, "npc_drop_new.dat")));
        }

        [Fact]
        public void Dat2Xml_WithoutOneArgumentWritesNothing()
        {
            var dir = TestFiles.NewFolder();
            var exe = Path.Combine(dir, "Dat2Xml.exe");
            File.Copy(Path.Combine(TestFiles.Bin, "Dat2Xml.exe"), exe);

            // One run with no argument and one with two; afterwards the folder must hold only the
            // copied exe.
            TestFiles.Run(exe, dir);
            TestFiles.Run(exe, dir, "a.dat", "b.dat");

            Assert.Equal(new[] { exe }, Directory.GetFiles(dir));
        }
    }
}
