/*
 * Reads one XML drop file into the static DropIndex through XmlSerializer. Main calls this once
 * for each file and reads DropIndex straight after the call.
 */
using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace XmlToDat
{
    public enum Race
    {
        PC_ALL = 0,
        ELYOS = 1,
        ASMODIANS = 2
    }

    public class LoadFile
    {
        public static NpcDrops DropIndex = null;

        public static void LoadDropFile(string path)
        {
            // The field is reset first so that a failed load leaves null and not the previous
            // file's result. Main depends on this to skip files that fail to load.
            DropIndex = null;
            try
            {
                using (FileStream _f = new FileStream(path, FileMode.Open, FileAccess.Read))
                {
                    using (XmlReader _r = XmlReader.Create(_f))
                    {
                        XmlSerializer _s = new XmlSerializer(typeof(NpcDrops));
                        DropIndex = (NpcDrops)_s.Deserialize(_r);
                    }
                }
            }
            catch (Exception err)
            {
                // The error is printed, and the file is left out of the result.
                Console.WriteLine(err.ToString());
            }
        }

    }
}
