using System.IO;
using Xunit;

namespace Tests
{
    public class ConverterTests
    {
        [Fact]
        public void XmlToDat_MergesEveryFileOfTheXmlFolder()
        {
            var dat = TestFiles.MakeDatWith004();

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
            Assert.Contains("<npc_drops npcid=\"200\">", File.ReadAllText(xml));

            TestFiles.Run(exe, dir, xml);
            Assert.Equal(TestFiles.BothNpcs, TestFiles.Describe(Path.Combine(dir, "npc_drop_new.dat")));
        }

        [Fact]
        public void Dat2Xml_WithoutOneArgumentWritesNothing()
        {
            var dir = TestFiles.NewFolder();
            var exe = Path.Combine(dir, "Dat2Xml.exe");
            File.Copy(Path.Combine(TestFiles.Bin, "Dat2Xml.exe"), exe);

            TestFiles.Run(exe, dir);
            TestFiles.Run(exe, dir, "a.dat", "b.dat");

            Assert.Equal(new[] { exe }, Directory.GetFiles(dir));
        }
    }
}
