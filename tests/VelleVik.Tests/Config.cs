/*
 * Prepares a program folder: sample data, and appSettings values in the program folder's VelleVik.exe.config before a run.
 */
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace VelleVik.Tests
{
    internal static class Config
    {
        /// <summary>
        /// Copies the sample logs (data/logs) to folder/logs and names that the log folder; with
        /// groups, the sample PrnGrp.ini and UserGrp.ini replace the shipped ones.
        /// </summary>
        public static void UseSampleData(string folder, bool groups)
        {
            string data = Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "data");
            Directory.CreateDirectory(Path.Combine(folder, "logs"));
            foreach (string file in Directory.GetFiles(Path.Combine(data, "logs")))
            {
                File.Copy(file, Path.Combine(folder, "logs", Path.GetFileName(file)));
            }
            Set(folder, "FolderBrowser", Path.Combine(folder, "logs"));
            foreach (string file in groups ? new[] { "PrnGrp.ini", "UserGrp.ini" } : new string[0])
            {
                File.Copy(Path.Combine(data, file), Path.Combine(folder, file), true);
            }
        }

        public static string Get(string folder, string key)
        {
            XDocument document = XDocument.Load(Path.Combine(folder, "VelleVik.exe.config"));
            return (string)document.Descendants("add").First(add => (string)add.Attribute("key") == key).Attribute("value");
        }

        public static void Set(string folder, string key, string value)
        {
            string path = Path.Combine(folder, "VelleVik.exe.config");
            XDocument document = XDocument.Load(path);
            document.Descendants("add").First(add => (string)add.Attribute("key") == key).SetAttributeValue("value", value);
            document.Save(path);
        }
    }
}
