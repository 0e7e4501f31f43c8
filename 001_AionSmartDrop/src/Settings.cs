/*
 * Keeps two data file paths in a plain text config file, stored as pairs of a bracketed marker
 * line followed by the path line. Load fills the properties from the file, or creates an empty
 * file if none exists; Save overwrites it with both pairs in a fixed order.
 */
using System.IO;
using System.IO.Compression;

namespace AionSmartDrop
{
    /// <summary>
    /// Класс, который содержит личные настройки пользователя
    /// </summary>
    public class Settings
    {
        /// <summary>
        /// Имя файла со списком монстров
        /// </summary>
        public string FileNameNpcNames { get; set; }
        /// <summary>
        /// Имя файла со списком вещей
        /// </summary>
        public string FileNameItemNames { get; set; }
        /// <summary>
        /// Имя файла-источника настроек
        /// </summary>
        public string FileNameSettingsFile { get; set; }

        public Settings()
        {
            // The name is relative, so it resolves against the process's current directory.
            FileNameSettingsFile = "editor.cfg";
            FileNameItemNames = FileNameNpcNames = "";
        }

        /// <summary>
        /// Загружает личные настройки
        /// </summary>
        public void Load()
        {
            // A missing file is created empty, and both paths keep their empty defaults.
            if (!File.Exists(FileNameSettingsFile))
            {
                File.Create(FileNameSettingsFile).Close();
                return;
            }

            string[] lines = File.ReadAllLines(FileNameSettingsFile);
            // The i + 1 bound ignores a marker on the last line, since no path follows it; unknown
            // lines are skipped, and a repeated marker keeps the last path.
            for (var i = 0; i + 1 < lines.Length; i++)
            {
                string curLine = lines[i];
                string nextLine = lines[i + 1];

                switch (curLine)
                {
                    case "[NpcNamesData]":
                        {
                            FileNameNpcNames = nextLine;
                            // Skipping the path line keeps a path that equals a marker from being
                            // read as one.
                            i++;
                        }
                        break;

                    case "[ItemNamesData]":
                        {
                            FileNameItemNames = nextLine;
                            i++;
                        }
                        break;
                }                
            }            
        }

        /// <summary>
        /// Сохраняет личные настройки
        /// </summary>
        public void Save()
        {
            // Any existing file content is replaced.
            StreamWriter fout = new StreamWriter(FileNameSettingsFile);

            fout.WriteLine("[NpcNamesData]");
            fout.WriteLine(FileNameNpcNames);
            fout.WriteLine("[ItemNamesData]");
            fout.WriteLine(FileNameItemNames);
            fout.Close();
        }
    }
}
